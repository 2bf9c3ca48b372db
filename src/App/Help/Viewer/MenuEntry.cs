/*
 * Holds the data for one menu entry: its text, the ToolStripMenuItem it maps to, the drop-down
 * item that contains it, a tag, a kind, and integers for order and level. Each value sits in a
 * private field behind a get/set property with no checks, so callers may store null or negative
 * values.
 */
using System;

namespace App.Help.Viewer
{
    public class MenuEntry
    {
        private string text; 
        private System.Windows.Forms.ToolStripMenuItem menuItem; 
        private object tag; 
        private EntryKind kind; 
        /// <summary>
        /// Typed as ToolStripDropDownItem, so a parent may be any drop-down item, such as a
        /// drop-down button, not only a menu item.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownItem parent; 
        public string Text
        {
            get => this.text;
            set => this.text = value;
        }
        public System.Windows.Forms.ToolStripMenuItem MenuItem
        {
            get => this.menuItem;
            set => this.menuItem = value;
        }
        public object Tag
        {
            get => this.tag;
            set => this.tag = value;
        }
        private int order; 
        public int Order
        {
            get => this.order;
            set => this.order = value;
        }
        private int level; 
        public int Level
        {
            get => this.level;
            set => this.level = value;
        }
        public EntryKind Kind
        {
            get => this.kind;
            set => this.kind = value;
        }
        public System.Windows.Forms.ToolStripDropDownItem Parent
        {
            get => this.parent;
            set => this.parent = value;
        }
        public MenuEntry(string text, System.Windows.Forms.ToolStripDropDownItem parent, System.EventHandler onClick, int firstIndex, EntryKind evt, object value, int secondIndex)
        {
        }
        /// <summary>
        /// Members have no explicit values. None is therefore 0 and is the default of an unset
        /// Kind, and Custom is 9.
        /// </summary>
        public enum EntryKind : int
        {
            None,
            Normal,
            Separator,
            Checked,
            Disabled,
            Hidden,
            Header,
            Submenu,
            Toggle,
            Custom,
        }
    }
}
