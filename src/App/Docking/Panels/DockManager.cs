using System.Windows.Forms;

namespace App.Docking.Panels
{
    /// <summary>
    /// Keeps the state of a docking layout: its root area, the active content and panel, and
    /// the contents shown.
    /// </summary>
    public class DockManager
    {
        private readonly DockZone root = new DockZone();
        private DockContent activeContent;

        public Control ActivePanel { get; set; }

        public DockZone GetRootControl()
        {
            return root;
        }

        public DockContent GetActiveContent()
        {
            return activeContent;
        }

        public void ResetActive()
        {
            activeContent = null;
        }

        public bool IsAutoHideEnabled()
        {
            return true;
        }

        /// <summary>
        /// Makes the content current in its container (a tab or a collection).
        /// </summary>
        public void LoadContents(object container, DockContent current, int index)
        {
            DockTab tab = container as DockTab;
            if (tab != null && current != null)
                tab.SetActiveContent(current);
            activeContent = current;
        }

        /// <summary>
        /// Puts the content into the tab at the index (at the end for -1) and, when current, makes
        /// it the active content.
        /// </summary>
        public void InsertContent(DockContent content, DockContent tab, int index, bool current)
        {
            DockTab dockTab = tab as DockTab;
            if (content != null && dockTab != null && !dockTab.Contents.Contains(content))
            {
                if (index < 0 || index > dockTab.Contents.Count)
                    dockTab.Contents.Add(content);
                else
                    dockTab.Contents.Insert(index, content);
                content.Owner = dockTab;
            }
            if (current)
                activeContent = content;
        }

        public void InsertTab(DockTab tab, int index)
        {
            if (tab != null)
                InsertContent(tab.GetContent(index), tab, index, false);
        }

        /// <summary>
        /// Takes the content out of its tab; the active content is cleared when it is the one.
        /// </summary>
        public void RemoveContent(DockContent active, DockContent content)
        {
            if (content == null)
                return;
            DockTab tab = content.Owner as DockTab;
            if (tab != null)
                tab.Contents.Remove(content);
            content.Owner = null;
            if (activeContent == content)
                activeContent = null;
        }

        public void CloseContent(DockContent content)
        {
            RemoveContent(activeContent, content);
            if (content != null)
                content.Hide();
        }

        /// <summary>
        /// Links of a panel to its neighbours for keyboard moves; this layout keeps none.
        /// </summary>
        public void SetNeighbors(Control panel, object content, DockNode previous, DockNode nextAll, DockNode previousAll)
        {
        }

        public void SetAdjacent(Control panel, object content, DockNode previous, DockNode nextAll, DockNode previousAll)
        {
        }

        public void SetWindowVisible(FloatingWindow window, bool visible)
        {
            window.Visible = visible;
        }

        /// <summary>
        /// A close request hides the active panel.
        /// </summary>
        public void Notify(DockNotification notification)
        {
            if (notification.Kind == DockNotices.Kind.Close && ActivePanel != null)
                ActivePanel.Hide();
        }

        public void UpdateLayout(Control panel)
        {
            panel.PerformLayout();
        }

        public void RefreshLayout()
        {
            root.PerformLayout();
            root.Invalidate(true);
        }
    }
}
