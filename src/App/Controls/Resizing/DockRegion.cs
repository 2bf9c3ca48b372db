using System.Collections.Generic;
using System.Windows.Forms;

namespace App.Controls.Resizing
{
    /// <summary>
    /// A tab page: the control it shows, its place in the tab strip and its image.
    /// </summary>
    public class DockRegion : Control
    {
        public enum Property
        {
            Index
        }

        public Control Control;
        public int Index;
        public int ImageIndex = -1;
        public int TabHeight;

        /// <summary>
        /// The nearest group (Node) among the page's parents, null when it sits in none.
        /// </summary>
        public Node Group
        {
            get
            {
                Control parent = Parent;
                while (parent != null && !(parent is Node))
                    parent = parent.Parent;
                return (Node)parent;
            }
        }

        public void SetVisibleState(bool visible)
        {
            Visible = visible;
        }
    }

    /// <summary>
    /// A group of tab pages inside a TabbedGroupControl; groups can hold further groups.
    /// </summary>
    public class Node : Control
    {
        public bool Hidden;

        public List<DockRegion> GetAllPages()
        {
            List<DockRegion> pages = new List<DockRegion>();
            foreach (Control c in Controls)
            {
                if (c is DockRegion)
                    pages.Add((DockRegion)c);
                else if (c is Node)
                    pages.AddRange(((Node)c).GetAllPages());
            }
            return pages;
        }

        public List<Node> GetAllGroups()
        {
            List<Node> groups = new List<Node>();
            groups.Add(this);
            foreach (Control c in Controls)
            {
                if (c is Node)
                    groups.AddRange(((Node)c).GetAllGroups());
            }
            return groups;
        }

        /// <summary>
        /// The child of this group that holds the control (or is it), null when it is not inside.
        /// </summary>
        public Control FindControl(Control cntl)
        {
            while (cntl != null && cntl.Parent != this)
                cntl = cntl.Parent;
            return cntl;
        }

        public bool ContainsControl(Control cntl)
        {
            return FindControl(cntl) != null;
        }

        public bool RemovePage(DockRegion page)
        {
            if (page == null || page.Parent != this)
                return false;
            Controls.Remove(page);
            return true;
        }

        public bool RemoveControl(Control cntl)
        {
            Control child = FindControl(cntl);
            if (child == null)
                return false;
            Controls.Remove(child);
            return true;
        }
    }
}
