/*
 * Keeps an outline tree beside a rich-text editor, listing paragraphs whose style name contains a
 * heading marker text and nesting them by the number that follows the marker. Each edit sets a
 * flag, and a 500 ms timer started on Load polls that flag and calls RefreshOutline.
 * RefreshOutline runs at most once every three seconds and rebuilds the tree only when
 * HaveHeadsChanged finds the heading list differs. Each tree node's Tag is the same HeadNode
 * object held in headNodes, so range updates made in place reach the handler that moves the caret
 * when a node is focused. CheckHeadings separately validates heading structure and returns its
 * findings as text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraRichEdit.API.Native;
using SelranorWincsmebas;
using DevExpress.Utils;

namespace TORVINIX
{
    public partial class DocumentPanel : UserControl
    {
        /// <summary>
        /// lastRefreshTime starts at MinValue so the first RefreshOutline call is never held back
        /// by the three-second throttle.
        /// </summary>
        public DocumentPanel()
        {
            pageHeadStyle = Data.CsMeText(Data.CsMeLang.MePageHead);
            headNodes = new List<HeadNode>();
            lastRefreshTime = DateTime.MinValue;

            InitializeComponent();
            
            // This second ContentChanged subscription sets needRefresh, which the timer polls; the
            // one wired in InitializeComponent sets documentChanged.
            richEdit.ContentChanged += new EventHandler(OnRichEditContentChanged);
        }

        // node class
        public class HeadNode
        {
            private string styleName;
            public string StyleName
            {
                get
                {
                    return styleName;
                }
                set
                {
                    styleName = value;
                }
            }
            private string headText;
            public string HeadText
            {
                get
                {
                    return headText;
                }
                set
                {
                    headText = value;
                }
            }
            private DocumentRange headRange;
            public DocumentRange HeadRange
            {
                get
                {
                    return headRange;
                }
                set
                {
                    headRange = value;
                }
            }

            private TreeListNode treeNode;
            public TreeListNode TreeNode
            {
                get
                {
                    return treeNode;
                }
                set
                {
                    treeNode = value;
                }
            }

            public HeadNode()
            {
                styleName = "";
                headText = "";
            }

            /// <summary>
            /// Fields are reset to empty first, but the setters then store whatever is passed, null
            /// included.
            /// </summary>
            public HeadNode(string style, string text, DocumentRange dr)
            {
                styleName = "";
                headText = "";

                StyleName = style;
                HeadText = text;
                HeadRange = dr;
            }
        }

        private void OnRichEditContentChanged(object e, EventArgs o)
        {
            needRefresh = true;
        }

        private void OnControlLoad(object e, EventArgs o)
        {
            refreshTimer.Enabled = true;
        }

        private void OnDocumentContentChanged(object e, EventArgs o)
        {
            documentChanged = true;
        }

        /// <summary>
        /// The timer tick calls this, and outside callers are held to the same throttle.
        /// </summary>
        public void RefreshOutline()
        {
            // Returns without clearing needRefresh, so a later 500 ms tick retries; e.g. an edit
            // 0.5 s after a refresh at t=0 is picked up on the first tick at or after t=3 s.
            if ((DateTime.Now - lastRefreshTime).TotalSeconds < 3)  {  return;  }
            lastRefreshTime = DateTime.Now;

            // Flags are cleared before the comparison, so an unchanged heading list still counts
            // as handled.
            needRefresh = false;

            documentChanged = false;

            // When only heading positions moved, this call has already updated the stored ranges,
            // so the tree is kept and navigation stays accurate.
            if (HaveHeadsChanged() == false)  {  return;  }

            catalogueTree.Nodes.Clear();
            headNodes.Clear();

            // Batches the appends below so the tree is not updated per node.
            catalogueTree.BeginUnboundLoad();

            int lastLevel = 0;
            TreeListNode lastNode = null;
            TreeListNode parentNode = null;
            foreach (Paragraph paragraph in richEdit.Document.Paragraphs)
            {
                // The match looks anywhere in the lowercased style name, but the level is read
                // from the characters after the marker's length, so the number is taken as
                // following a marker at the start of the name.
                if (paragraph.Style.Name.ToLower().IndexOf(pageHeadStyle) != -1)
                {
                    int level = 0;
                    // A suffix that isn't a number leaves level at 0, which places the heading
                    // shallower than any numbered one.
                    Int32.TryParse(paragraph.Style.Name.Substring(pageHeadStyle.Length), out level);

                    string text = richEdit.Document.GetText(paragraph.Range);

                    HeadNode head = new HeadNode(paragraph.Style.Name, text, paragraph.Range);
                    headNodes.Add(head);

                    // A deeper level makes the previous node the parent, however many levels
                    // deeper. A shallower one walks up lastLevel−level parents, and an equal one
                    // keeps the parent, giving a sibling. For levels 1,2,3,1: A sits at the root,
                    // B under A, C under B, then two steps up from B reach null, so the fourth
                    // heading is at the root.
                    if (level != lastLevel)
                    {
                        if (level > lastLevel)
                        {  
                            parentNode = lastNode;
                        }
                        else
                        {
                            for (int i = 0; i < (lastLevel - level); i ++)
                            {
                                parentNode = (parentNode != null) ? parentNode.ParentNode : null;
                            }
                        }
                    }
                    // The Tag shares the HeadNode stored in headNodes, linking tree focus to the
                    // current range.
                    lastNode = catalogueTree.AppendNode(new object[] { text }, parentNode);
                    lastNode.Tag = head;
                    
                    lastLevel = level;
                }
            }

            catalogueTree.EndUnboundLoad();

        }

        /// <summary>
        /// The outline counts as shown only when both panels are visible; hiding it leaves just the
        /// editor panel.
        /// </summary>
        public bool IsOutlineShown()
        {
            return (splitContainer.PanelVisibility == DevExpress.XtraEditors.SplitPanelVisibility.Both);
        }

        public void ShowOutline(bool show)
        {
            splitContainer.PanelVisibility = ((show) ? DevExpress.XtraEditors.SplitPanelVisibility.Both : DevExpress.XtraEditors.SplitPanelVisibility.Panel2);
        }

        /// <summary>
        /// Returns one line per problem joined by newlines, or an empty string when none are found.
        /// The checks are unsaved changes, a first heading whose lowercased style differs from the
        /// root style text, duplicate heading texts regardless of case, and level jumps greater
        /// than one.
        /// </summary>
        public string CheckHeadings()
        {
            int headCount = 0;
            List<string> messages = new List<string>();
            List<string> headNames = new List<string>();

            if (richEdit.Modified)
            {
                messages.Add(string.Format(Data.CsMeText(Data.CsMeLang.MeChangedHere)));
            }

            int lastLevel = 0;
            foreach (Paragraph paragraph in richEdit.Document.Paragraphs)
            {
                if (paragraph.Style.Name.ToLower().IndexOf(Data.CsMeText(Data.CsMeLang.MePageHead)) != -1)
                {
                    headCount ++;
                    int level = 0;
                    Int32.TryParse(paragraph.Style.Name.Substring(pageHeadStyle.Length), out level);

                    string text = richEdit.Document.GetText(paragraph.Range);

                    if ((headCount == 1) && (paragraph.Style.Name.ToLower() != Data.CsMeText(Data.CsMeLang.MeRootNodeStyle)))
                    {
                        messages.Add(string.Format(Data.CsMeText(Data.CsMeLang.MeRootNodeStyleWrong), text, paragraph.Style.Name));
                    }

                    if (headNames.Contains(text.ToLower()))
                    {
                        messages.Add(string.Format(Data.CsMeText(Data.CsMeLang.MeHaveDupPageName), text));
                    }
                    else
                    {
                        headNames.Add(text.ToLower());
                    }

                    // Level 1 followed by level 3 is reported with last level 1, while rising any
                    // number of levels is allowed. Because lastLevel starts at 0, a first heading
                    // at level 2 is also reported.
                    if ((level - lastLevel) > 1)
                    {
                        messages.Add(string.Format(Data.CsMeText(Data.CsMeLang.MeLevelJumpWrong), text, paragraph.Style.Name, lastLevel));
                    }
                    
                    lastLevel = level;
                }
            }

            if (headCount == 0)
            {
                messages.Add(string.Format(Data.CsMeText(Data.CsMeLang.MeNoAnyStylePageTop)));
            }

            return string.Join(Environment.NewLine, messages);
        }

        /// <summary>
        /// Rebuilds the heading list and compares it by index with headNodes: a different count,
        /// style name or text means changed. Two empty lists compare equal, so a document without
        /// headings leaves the tree untouched.
        /// </summary>
        private bool HaveHeadsChanged()
        {
            List<HeadNode> currentHeads = new List<HeadNode>();
            foreach (Paragraph paragraph in richEdit.Document.Paragraphs)
            {
                if (paragraph.Style.Name.ToLower().IndexOf(Data.CsMeText(Data.CsMeLang.MePageHead)) != -1)
                {
                    string text = richEdit.Document.GetText(paragraph.Range);

                    currentHeads.Add(new HeadNode(paragraph.Style.Name, text, paragraph.Range));
                }
            }

            bool changed = false;

            if (headNodes.Count == currentHeads.Count)
            {
                for (int i = 0; i < headNodes.Count; i ++)
                {
                    if ((headNodes[i].StyleName != currentHeads[i].StyleName) || (headNodes[i].HeadText != currentHeads[i].HeadText))
                    {
                        changed = true;
                        break;
                    }
                            
                    // A range-only difference is not a change. The stored HeadNode takes the new
                    // range, and the tree Tag sees it because it holds the same object.
                    if ((headNodes[i].HeadRange.Start != currentHeads[i].HeadRange.Start) ||
                        (headNodes[i].HeadRange.End != currentHeads[i].HeadRange.End) ||
                        (headNodes[i].HeadRange.Length != currentHeads[i].HeadRange.Length))
                    {
                        headNodes[i].HeadRange = currentHeads[i].HeadRange;
                    }
                }
            }
            else
            {
                changed = true;
            }

            return changed;
        }

        private void OnRefreshTimerTick(object e, EventArgs o)
        {
            if (needRefresh)  {  RefreshOutline();  }
        }

        private void OnCatalogueFocusedNodeChanged(object e, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs o)
        {
            // Without a node carrying a HeadNode tag there is nowhere to jump.
            if (o.Node == null)  {  return;  }

            HeadNode headNode = o.Node.Tag as HeadNode;
            if (headNode == null)  {  return;  }

            richEdit.Document.CaretPosition = headNode.HeadRange.Start;

            richEdit.ScrollToCaret(0);
        }

        private void OnCatalogueSelectionChanged(object e, EventArgs o)
        {
        }

        /// <summary>
        /// BeginInvoke needs a window handle, so nothing is posted before the handle exists.
        /// </summary>
        private void OnRichEditUpdateUI(object e, EventArgs o)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(delegate()
                {
                }));
            }
        }

        /// <summary>
        /// The components container owns barManager and refreshTimer, as created in the designer,
        /// so disposing it also releases the timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Heading marker text read once in the constructor; its length drives level parsing, while
        /// matching re-reads the text from Data each time.
        /// </summary>
        private string pageHeadStyle;
        private bool documentChanged;
        private List<HeadNode> headNodes;
        private DocumentEditor richEdit;
        /// <summary>
        /// Time of the last RefreshOutline run that passed the throttle.
        /// </summary>
        private DateTime lastRefreshTime;
        /// <summary>
        /// Set on each content change and cleared only when RefreshOutline gets past the throttle.
        /// </summary>
        private bool needRefresh;
    }
}
