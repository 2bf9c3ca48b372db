/*
 * Draws and measures the items of a NodeTreeView as a node control. Draw fills the hot and
 * selected backgrounds, then calls DrawImageInsideImageBox, DrawText and DrawArrow in that order,
 * so the image and text paint over the fills and the expand button paints last. Colours come from
 * GetBackColor and GetForeColor, and positions from GetTextRectangle; all of them read the item's
 * NodeStyle and NodeLayoutStyle through GetData. MeasureSize uses the same layout fields
 * (referlineStyle, imgStyle, imgsrc1) that GetTextRectangle and DrawText use to shift text, so
 * these methods must change together. The static constructor loads the plus and minus button
 * images once, and every instance shares them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using SelreVia;
using Selranor.Winform;
using System.IO;
using System.Drawing.Text;
using MISANO.VODM563239.VODM432521;
using ClickAction = App.Controls.Resizing.ExpandMode;

namespace App.Controls.Resizing
{
    public class ImageNodeControl : NodeControlBase
    {
        /// <summary>
        /// Static state shared by every instance and set once in the static constructor.
        /// imageAttributes is passed unchanged to both button DrawImage calls.
        /// </summary>
        private static ImageAttributes imageAttributes;
        private static System.Drawing.Image minusImage;
        private static System.Drawing.Image plusImage;
        /// <summary>
        /// Button sizes come from the plus image; each padded value is the size plus 2. DrawText
        /// uses buttonHeight to move text past the button when referlineStyle is 0.
        /// </summary>
        private static int buttonWidth;
        private static int paddedButtonWidth;
        private static int buttonHeight;
        private static int paddedButtonHeight;
        /// <summary>
        /// Auto edit, collapse and selection are always allowed, whatever the item or the input
        /// source.
        /// </summary>
        public override bool CanAutoEdit(NodeTreeView tc, TreeItem n) { return true; }
        public override bool CanCollapseNode(NodeTreeView tc, TreeItem n, bool key, bool mouse) { return true; }
        public override ClickAction CanExpandOnClick(NodeTreeView tc, TreeItem n) { return ClickAction.None; }
        public override ClickAction CanExpandOnDoubleClick(NodeTreeView tc, TreeItem n) { return ClickAction.None; }
        public override bool CanSelectNode(NodeTreeView tc, TreeItem n) { return true; }
        /// <summary>
        /// Every point counts as inside the item, whatever the rectangle and the point.
        /// </summary>
        public override bool ClickPointInNode(NodeTreeView tc, TreeItem n, Rectangle rect, Point pt)
        {
            return true;
        }

        public override void Detaching(NodeTreeView tc)
        {
        }
        public override void DragDrop(NodeTreeView tc, TreeItem n, DragEventArgs drgevent)
        {
        }
        public override void DragEnter(NodeTreeView tc, TreeItem n, DragEventArgs drgevent)
        {
        }
        public override void DragHover(NodeTreeView tc, TreeItem n)
        {
        }
        public override void DragLeave(NodeTreeView tc, TreeItem n)
        {
        }
        public override void DragOver(NodeTreeView tc, TreeItem n, DragEventArgs drgevent)
        {
        }
        /// <summary>
        /// Returns null for every point, so no item is reported as lying under a drag.
        /// </summary>
        public override TreeItem DragOverNodeFromPoint(NodeTreeView tc, Point pt)
        {
            return null;
        }

        public override void Draw(NodeTreeView tc, TreeItem n, Graphics g, Rectangle clipRectangle, int leftOffset, int rightOffset)
        {
            Color color;
            // The hot fill is drawn only for the hovered item when it is not selected and not
            // expanded. A Color.Empty result means no fill.
            if ((tc.HotNode == n) && !n.SelectedNode)
            {
                color = GetBackColor(tc, n, true, false);
                if (!Color.Empty.Equals(color) && !n.Expanded)
                {
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        g.FillRectangle(brush, n.Bounds);
                    }
                }
            }
            // The second fill uses the cold or selected colour and paints over the hot fill
            // wherever the two rectangles overlap.
            color = GetBackColor(tc, n, false, n.SelectedNode);
            if (!Color.Empty.Equals(color))
            {
                using (SolidBrush brush2 = new SolidBrush(color))
                {
                    Rectangle textRectangle;
                    // An item with children fills only its text rectangle, shifted left by
                    // leftOffset. When the item is expanded and leftOffset is positive, the
                    // rectangle is also widened by the same amount, so its right edge stays put.
                    // Example: X 40, Width 100, leftOffset 10 gives X 30, Width 110, right edge
                    // 140. A leaf item fills its whole bounds.
                    if (n.Nodes.Count > 0)
                    {
                        textRectangle = GetTextRectangle(tc, n);
                        if (!n.Expanded)
                        {
                            textRectangle.X -= leftOffset;
                        }
                        else if (leftOffset > 0)
                        {
                            textRectangle.X -= leftOffset;
                            textRectangle.Width += leftOffset;
                        }
                    }
                    else
                    {
                        textRectangle = n.Bounds;
                    }
                    // For the first top-level item, when it has an AssociatedNode, the fill is
                    // shortened at the bottom by SelectionRectangleGap.
                    if ((n == tc.TreeModel.Nodes[0]) && (n.AssociatedNode != null))
                    {
                        textRectangle.Height -= tc.Appearance.SelectionRectangleGap;
                    }
                    g.FillRectangle(brush2, textRectangle);
                }
            }
            // The image rectangle starts at the item bounds and is shifted by leftOffset, and
            // items after the first also gain width. Example: X 20, Width 50, Index 2. leftOffset
            // 3 gives X 16, Width 51. leftOffset -3 gives X 23, Width 55. leftOffset 0 gives X 20,
            // Width 52.
            Rectangle img_rec = n.Bounds;
            if (leftOffset > 0)
            {
                if (n.Index > 0)
                {
                    img_rec.X -= leftOffset + 1;
                    img_rec.Width++;
                }
                else
                {
                    img_rec.X -= leftOffset;
                }
            }
            else
            {
                if (n.Index > 0)
                {
                    img_rec.X += -leftOffset;
                    img_rec.Width += (-leftOffset) + 2;
                }
                else if (n.Index == 0)
                {
                    img_rec.X += -leftOffset;
                }
            }
            img_rec.Height = tc.Appearance.InnerItemHeight;
            // The order is image, text, then the expand button, so each later step paints over the
            // earlier ones.
            DrawImageInsideImageBox(tc, n, g, img_rec);
            // A hotLeft of 0 keeps the underline range starting at HotLineStartIndex.
            DrawText(tc, n, g, GetTextRectangle(tc, n), 0);
            DrawArrow(tc, n, g, n.Bounds, tc.Appearance.Colors.TreeLines);
        }
        /// <summary>
        /// Root items and RootGroupNode items get nothing. With referlineStyle 1, an item with
        /// children and ShowButton gets the minus or plus image, chosen by Expanded, drawn in a 9
        /// by 9 box. In every other case, including a null layout style, a GroupNode that is not
        /// its parent's last child gets a short vertical line in the given colour, 8 pixels left of
        /// rect, spanning the bottom 11 pixels.
        /// </summary>
        public virtual void DrawArrow(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect, Color color)
        {
            if (!(n.root || n is RootGroupNode))
            {
                NodeStyle style = GetData(tc, n, false, false);
                NodeLayoutStyle layoutStyle = GetData(tc, n);
                if (layoutStyle != null && layoutStyle.referlineStyle == 1)
                {
                    if ((n != null) && (n.Nodes.Count > 0) && (n.ShowButton))
                    {
                        int x, y;
                        // The button sits 8 pixels left of rect when rect.X is at least 16, and at
                        // 0 otherwise. Example: rect Y 10, Height 20 gives y = 10 + 10 - 4 = 16,
                        // so the 9 pixel box spans rows 16 to 24, centred on row 20.
                        if (rect.X >= 16)
                        {
                            x = rect.X - 8;
                        }
                        else { x = 0; }
                        y = (rect.Y + rect.Height / 2) - 4;
                        Rectangle btn;
                        if (n.Expanded)
                        {
                            btn = new Rectangle(x, y, 9, 9);
                            // The whole source image is scaled into the 9 by 9 box, whatever its
                            // real size.
                            g.DrawImage(ImageNodeControl.minusImage, btn, 0, 0, ImageNodeControl.minusImage.Width, ImageNodeControl.minusImage.Height, GraphicsUnit.Pixel, imageAttributes);
                        }
                        else
                        {
                            btn = new Rectangle(x, y, 9, 9);
                            g.DrawImage(ImageNodeControl.plusImage, btn, 0, 0, ImageNodeControl.plusImage.Width, ImageNodeControl.plusImage.Height, GraphicsUnit.Pixel, imageAttributes);
                        }
                    }
                }
                else
                {
                    if (n is GroupNode)
                    {
                        GroupNode n2 = (GroupNode)n;
                        TreeItem parentNode = n2.Parent;
                        if (parentNode != null && parentNode.Nodes.Count > 1 && parentNode.Nodes[parentNode.Nodes.Count - 1] != n2)
                        {
                            using (Pen p = new Pen(color))
                            {
                                g.DrawLine(p, (rect.X - 8), ((rect.Y + rect.Height) - 12), (rect.X - 8), ((rect.Y + rect.Height) - 1));
                            }
                        }
                    }
                }
            }
        }
        public override void DrawFocusIndication(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect)
        {
        }
        public override void DrawText(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect, int hotLeft)
        {
            Font font;
            Color foreColor;
            Color backColor;
            string str;
            SizeF ef;
            // The text area is the GetTextRectangle result narrowed by 2. With referlineStyle 0 it
            // also moves right by buttonHeight plus 2 and narrows by the same amount. Example: X
            // 40, Width 100, buttonHeight 9 gives X 51, Width 87.
            NodeStyle style = GetData(tc, n, false, false);
            NodeLayoutStyle layoutStyle = GetData(tc, n);
            Rectangle rectangle2 = GetTextRectangle(tc, n);
            rectangle2.Width -= 2;
            if (layoutStyle != null && layoutStyle.referlineStyle == 0)
            {
                rectangle2.X += buttonHeight + 2;
                rectangle2.Width -= buttonHeight + 2;
            }
            // Only a Graphics object still on SystemDefault is switched to ClearType grid fit; a
            // hint the caller already chose is kept. The change is not undone when the method
            // returns.
            if (g.TextRenderingHint == TextRenderingHint.SystemDefault)
            {
                g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            }
            // The text area is cleared with the control's background colour before the item's own
            // back colour is applied to the text box.
            using (Brush brush = new SolidBrush(tc.Appearance.Colors.Background))
            {
                using (Region region = new Region(rectangle2))
                {
                    g.FillRegion(brush, region);
                }
            }
            // While editing, the text is blank. The fore colour is also set to the back colour, so
            // any drawing in the text box uses one colour.
            if (n.Editing)
            {
                str = "";
            }
            else
            {
                str = GetText(tc, n);
            }
            if (style != null)
            {
                font = style.CurrentFont;
            }
            else
            {
                font = tc.Font;
            }
            // hotLeft shifts the start of the hot underline range by that many characters.
            int num = n.Visual.HotLineStartIndex + hotLeft;
            int length = n.Visual.HotLineLength;
            backColor = GetBackColor(tc, n, false, n.SelectedNode);
            foreColor = GetForeColor(tc, n, false, n.SelectedNode);
            if (n.Editing)
            {
                foreColor = backColor;
            }
            if (str != null)
            {
                ef = g.MeasureString(str, font);
            }
            else
            {
                ef = new SizeF();
            }
            // Underlined fonts get 2 extra pixels of height so the underline fits inside the text
            // box.
            if ((font.Style & FontStyle.Underline) != 0)
            {
                ef.Height += 2f;
            }
            // The text box is centred vertically in the text area and is sized to the measured
            // text plus 5 in width and 2 in height. Example: area Y 10, Height 20, measured height
            // 14 gives box Y 13.
            RectangleF layoutRectangle = new RectangleF(rectangle2.X, (rectangle2.Y + (rectangle2.Height / 2)) - (ef.Height / 2f), ef.Width + 5f, ef.Height + 2f);
            // The caller's clip is saved here and restored at the end. In between, drawing is
            // limited to the old clip intersected with the union of rect and the text area.
            Region clip = g.Clip;
            Region region2 = new Region(rect);
            // The text area, and so the clip, grows by one pixel when the item's FocusRect equals
            // the text box exactly.
            if (n.FocusRect == layoutRectangle)
            {
                rectangle2.Width++;
            }
            region2.Union(rectangle2);
            g.SetClip(region2, CombineMode.Intersect);
            g.FillRectangle(tc.Appearance.Brushes.Background(backColor), layoutRectangle);
            if (font != null)
            {
                g.DrawString(str, font, tc.Appearance.Brushes.TextForeground(foreColor), layoutRectangle, StringFormat.GenericTypographic);
            }
            // Substring needs the start index plus the length to stay within str. A hot range on
            // an empty or shorter string is not underlined.
            if ((length > 0) && (num >= 0) && (str != null) && ((num + length) <= str.Length))
            {
                using (Pen pen = new Pen(tc.Appearance.Colors.HotText))
                {
                    // The underline starts after the width of the text before the hot range and is
                    // as wide as the hot range. Example: box Y 13, Height 16 becomes Y 14, Height
                    // 12, so the line is drawn at 14 + 12 - 1 = 25, or at 26 with an underlined
                    // font.
                    layoutRectangle.X += g.MeasureString(str.Substring(0, num), font).Width;
                    layoutRectangle.Width = g.MeasureString(str.Substring(num, length), font).Width;
                    layoutRectangle.Y++;
                    layoutRectangle.Height -= 4f;
                    g.DrawLine(pen, layoutRectangle.X, ((layoutRectangle.Y + layoutRectangle.Height) + (font.Underline ? 1f : 0f)) - 1f, layoutRectangle.X + layoutRectangle.Width, ((layoutRectangle.Y + layoutRectangle.Height) + (font.Underline ? 1f : 0f)) - 1f);
                }
            }
            // Restores the clip saved before drawing, whatever clip the caller had.
            g.SetClip(clip, CombineMode.Replace);
        }
        private void PrepareTree(NodeTreeView tree)
        {
        }
        /// <summary>
        /// A selected GroupNode gets the selection background: the active one when the control is
        /// focused or ShowSelectionAlways is set, the inactive one otherwise. Other selected items
        /// get Color.Empty, which Draw treats as no fill. For unselected items, a custom background
        /// comes first. Next the boolean GetGroupColouringOffice overload is asked with hotNode and
        /// then with its inverse. The final fallback is the hot or cold group background.
        /// </summary>
        public virtual Color GetBackColor(NodeTreeView tc, TreeItem n, bool hotNode, bool selectedNode)
        {
            if (selectedNode)
            {
                if (tc.Focused | tc.Appearance.ShowSelectionAlways)
                {
                    return (n is GroupNode) ? tc.Appearance.Colors.SelectionBackground : Color.Empty;
                }
                return (n is GroupNode) ? tc.Appearance.Colors.SelectionBackgroundInactive : Color.Empty;
            }
            NodeStyle style = GetData(tc, n, hotNode, false);
            if (style != null)
            {
                if (style.BackColor.UseCustomBackground)
                {
                    return style.BackColor.CustomBackground;
                }
                if (this.GetGroupColouringOffice(tc, n, hotNode))
                {
                    return tc.Appearance.Colors.GroupBackgroundHot;
                }
                if (this.GetGroupColouringOffice(tc, n, !hotNode))
                {
                    return tc.Appearance.Colors.GroupBackgroundCold;
                }
            }
            if (hotNode)
            {
                return tc.Appearance.Colors.GroupBackgroundHot;
            }
            return tc.Appearance.Colors.GroupBackgroundCold;
        }
        /// <summary>
        /// Selected items get the active or inactive selection foreground, by the same focus rule
        /// as GetBackColor. For unselected items, a style with ForeColors.System gives
        /// SystemColors.ControlText, and any other value except None gives the custom foreground.
        /// Next come the office hot and cold text colours through the boolean
        /// GetGroupColouringOffice overload, and then the plain hot or cold text colour.
        /// </summary>
        public virtual Color GetForeColor(NodeTreeView tc, TreeItem n, bool hotNode, bool selectedNode)
        {
            if (selectedNode)
            {
                if (tc.Focused | tc.Appearance.ShowSelectionAlways)
                {
                    return tc.Appearance.Colors.SelectionForeground;
                }
                return tc.Appearance.Colors.SelectionForegroundInactive;
            }
            NodeStyle style = GetData(tc, n, hotNode, false);
            if (style != null)
            {
                if (style.ForeColor.UseCustomSystem != ForeColors.None)
                {
                    if (style.ForeColor.UseCustomSystem == ForeColors.System)
                    {
                        return SystemColors.ControlText;
                    }
                    return style.ForeColor.CustomForeground;
                }
                if (this.GetGroupColouringOffice(tc, n, hotNode))
                {
                    return tc.Appearance.Colors.OfficeTextHot;
                }
                if (this.GetGroupColouringOffice(tc, n, !hotNode))
                {
                    return tc.Appearance.Colors.OfficeTextCold;
                }
            }
            if (hotNode)
            {
                return tc.Appearance.Colors.TextHot;
            }
            return tc.Appearance.Colors.TextCold;
        }
        /// <summary>
        /// Sets a hot top colour and an empty bottom colour only for an item that is hot and not
        /// selected. In every other case both are set to Color.Empty, and DrawGroupBorder then
        /// skips its gradient fill.
        /// </summary>
        public virtual void GetGroupColouringOffice(NodeTreeView tc, bool selectedNode, bool hotNode, ref Color top, ref Color bottom)
        {
            if (!selectedNode && hotNode)
            {
                top = tc.Appearance.Colors.Hot;
                bottom = Color.Empty;
            }
            else
            {
                top = Color.Empty;
                bottom = Color.Empty;
            }
        }
        public override Font GetFont(NodeTreeView tc, TreeItem n)
        {
            // The hovered item is measured and drawn with HotFont; all other items use the control
            // font.
            return (n == tc.HotNode) ? tc.Appearance.HotFont : tc.Font;
        }
        /// <summary>
        /// Starting from the item bounds, the left edge moves right and the right edge stays fixed,
        /// once for each part placed before the text. The image takes inner height plus 1. The
        /// state check takes the first hot spot's MaximumWidth plus inner height plus 1, so it
        /// assumes at least one hot spot. With referlineStyle 0, imgStyle 1 and imgsrc1 set, a
        /// further 17 pixels. Example: X 0, Width 200, inner height 16, image only, no layout style
        /// gives X 17, Width 183, Height 17.
        /// </summary>
        public override Rectangle GetTextRectangle(NodeTreeView tc, TreeItem n)
        {
            NodeStyle style = GetData(tc, n, false, false);
            NodeLayoutStyle layoutStyle = GetData(tc, n);
            if (style != null)
            {
                Rectangle rectangle = n.Bounds;
                int num = 1;
                if (style.LineStyle.IncludeImage)
                {
                    rectangle.X += (tc.Appearance.InnerItemHeight + 1);
                    rectangle.Width -= (tc.Appearance.InnerItemHeight + 1);
                }
                if (style.LineStyle.IncludeState)
                {
                    CheckHotSpot check = style.Checking.HotSpots[0];
                    rectangle.X += (check.MaximumWidth + tc.Appearance.InnerItemHeight) + 1;
                    rectangle.Width -= (check.MaximumWidth + tc.Appearance.InnerItemHeight) + 1;
                }
                if (layoutStyle != null)
                {
                    if (layoutStyle.referlineStyle == 0)
                    {
                        num = 0;
                        if ((layoutStyle.imgStyle == 1) && (layoutStyle.imgsrc1 != null))
                        {
                            rectangle.X += (16 + 1);
                            rectangle.Width -= (16 + 1);
                        }
                    }
                }
                // The height is the inner item height, plus one unless referlineStyle is 0.
                // Without a NodeStyle the bounds are returned unchanged.
                rectangle.Height = tc.Appearance.InnerItemHeight + num;
                return rectangle;
            }
            return n.Bounds;
        }
        public override void Initialize(NodeTreeView tc)
        {
        }
        /// <summary>
        /// Reports an intersection for every rectangle, so an intersection test never skips this
        /// item.
        /// </summary>
        public override bool IntersectsWith(NodeTreeView tc, TreeItem n, Rectangle rectangle, bool recurse)
        {
            return true;
        }
        /// <summary>
        /// The width is the text width plus fixed padding: 4+2+5+9+2 = 22 for referlineStyle 1,
        /// otherwise 2+5 = 7. Add 16 more for imgStyle 1 with imgsrc1 set, then a final 4. Example:
        /// text 60 wide, referlineStyle 1, no image gives 60 + 22 + 4 = 86. Without a NodeStyle the
        /// text width counts as 0.
        /// </summary>
        public override Size MeasureSize(NodeTreeView tc, TreeItem n, Graphics g)
        {
            Size strSize;
            int height;
            NodeStyle style = GetData(tc, n, false, false);
            NodeLayoutStyle layoutStyle = GetData(tc, n);

            if (style != null)
            {
                if (n is RootGroupNode)
                {
                    return base.MeasureSize(tc, n, g);
                }
                string text = n.Visual.Text;
                // With Block line images, a fixed placeholder string is measured instead of the
                // item text, so every item gets the same width. The height also gains 4 at the
                // end.
                if (tc.Appearance.LineImage == LineImages.Block)
                {
                    text = "<_>";
                }
                strSize = CommonHelper.GetStrSize(g, text, (n == tc.HotNode) ? tc.Appearance.HotFont : tc.Font);
                height = tc.Appearance.InnerItemHeight;
                // The height gains one pixel when referlineStyle is 0 and line images are not
                // Block. This matches the extra pixel GetTextRectangle and DrawImageInsideImageBox
                // add in that case.
                if ((layoutStyle != null && layoutStyle.referlineStyle == 0) && (tc.Appearance.LineImage != LineImages.Block)) { height++; }
            }
            else
            {
                strSize = new Size(0, 0);
                height = tc.Appearance.InnerItemHeight;
            }

            if (layoutStyle != null)
            {
                if (layoutStyle.referlineStyle == 1)
                {
                    strSize.Width += 4 + 2 + 5 + 9 + 2;
                }
                else
                {
                    strSize.Width += 2 + 5;
                }
                if ((layoutStyle.imgStyle == 1) && (layoutStyle.imgsrc1 != null))
                {
                    strSize.Width += 16;
                }
            }

            return new Size(strSize.Width + 4, height + ((tc.Appearance.LineImage == LineImages.Block) ? 4 : 0));
        }
        public override void NodeExpandedChanged(NodeTreeView tc, TreeItem n)
        {
            // For a RootGroupNode with children, InitialExtendedParent starts at the first child
            // and moves down through first children. It stops at a node with no children, or at
            // one whose Expanded state differs from the root's. Each step casts to GroupNode, so
            // every first child on that path must be one.
            if ((n is RootGroupNode) && (n.Nodes.Count > 0))
            {
                GroupNode initialExtendedParent = (GroupNode)n;
                initialExtendedParent.InitialExtendedParent = (GroupNode)(initialExtendedParent.Nodes[0]);
                while ((initialExtendedParent.InitialExtendedParent.Nodes.Count > 0) && (initialExtendedParent.Expanded == initialExtendedParent.InitialExtendedParent.Expanded))
                {
                    initialExtendedParent.InitialExtendedParent = (GroupNode)(initialExtendedParent.InitialExtendedParent.Nodes[0]);
                }
            }
        }
        private void OnDisposed(object sender, EventArgs e)
        {
            if (this.image != null)
            {
                this.image.Dispose();
            }
        }
        private VisualStyle GetControlStyle(DataItem item)
        {
            if (this.TargetAxDockForm != null)
            {
                return this.TargetAxDockForm.GetControlStyle();
            }
            return VisualStyle.Default;
        }
        /// <summary>
        /// Runs once, before the first use of the type. Both button images are read from resource
        /// byte arrays through read-only memory streams. The streams are left open, as
        /// Image.FromStream needs its stream for the whole life of the image.
        /// </summary>
        static ImageNodeControl()
        {
            ImageNodeControl.imageAttributes = new ImageAttributes();
            ImageNodeControl.minusImage = Image.FromStream(new MemoryStream((byte[])ResourceLoader.GetResource(ImageResourceId.MinusIcon, null), false));
            ImageNodeControl.plusImage = Image.FromStream(new MemoryStream((byte[])ResourceLoader.GetResource(ImageResourceId.PlusIcon, null), false));
            ImageNodeControl.buttonWidth = ImageNodeControl.plusImage.Width;
            ImageNodeControl.paddedButtonWidth = ImageNodeControl.buttonWidth + 2;
            ImageNodeControl.buttonHeight = ImageNodeControl.plusImage.Height;
            ImageNodeControl.paddedButtonHeight = ImageNodeControl.buttonHeight + 2;
        }
        /// <summary>
        /// Draws only when line images are Block or the item has text, and it always returns rect
        /// unchanged. With a custom border, it draws a one pixel outline in the border colour.
        /// Otherwise CheckPaintStyle decides between a plain caption fill over rect and a layered
        /// caption with translucent strips, shadow and an optional hot gradient.
        /// </summary>
        public virtual Rectangle DrawGroupBorder(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect)
        {
            NodeStyle style = GetData(tc, n, false, false);
            if ((tc.Appearance.LineImage == LineImages.Block) || !string.IsNullOrEmpty(n.Visual.Text))
            {
                if ((style == null) || !style.BackColor.UseCustomBorder)
                {
                    int num = 4;

                    // num2 is the caption band height: the inner height, plus num (4) for Block.
                    // Example: inner height 16 gives 20 with Block and 16 otherwise.
                    int num2 = tc.Appearance.InnerItemHeight + ((tc.Appearance.LineImage == LineImages.Block) ? num : 0);
                    if (base.CheckPaintStyle(tc, n, 0x3e8))
                    {
                        // num3 is rect.Height - num2 - 1 when the DockingShadow ARGB value, read
                        // as a signed integer, is below black's, and 0 otherwise. It moves the
                        // translucent strip down, and only when it is 0 are the two corner squares
                        // drawn.
                        int num3 = (tc.Appearance.Colors.DockingShadow.ToArgb() < Color.Black.ToArgb()) ? ((rect.Height - num2) - 1) : 0;
                        using (SolidBrush brush = new SolidBrush(Color.FromArgb(0x30, tc.Appearance.Colors.FloatingCaptionActive)))
                        {
                            g.FillRectangle(brush, rect.X + 5, ((rect.Y + num2) - num) + num3, rect.Width, 8);
                        }
                        // The caption fill is num2 - 1 high for Office line images and num2 - num
                        // - 1 otherwise. For Office, a translucent strip is also laid over the
                        // last num rows of the caption band.
                        g.FillRectangle(tc.Appearance.Brushes.FloatingCaptionActive, rect.X + 1, rect.Y + 1, rect.Width - 5, (num2 - ((tc.Appearance.LineImage == LineImages.Office) ? 0 : num)) - 1);
                        if (tc.Appearance.LineImage == LineImages.Office)
                        {
                            using (Brush brush2 = new SolidBrush(Color.FromArgb(0x20, tc.Appearance.Colors.FloatingCaptionActive)))
                            {
                                g.FillRectangle(brush2, rect.X + 1, (rect.Y + num2) - num, rect.Width - 9, num);
                            }
                        }
                        g.FillRectangle(tc.Appearance.Brushes.FloatingShadow, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                        if (num3 == 0)
                        {
                            g.FillRectangle(tc.Appearance.Brushes.FloatingShadow, ((rect.X + 2) + rect.Width) - 4, ((rect.Y + rect.Height) - 4) + num3, 2, 2);
                            using (Brush brush3 = new SolidBrush(Color.FromArgb(0x20, tc.Appearance.Colors.FloatingCaptionActive)))
                            {
                                g.FillRectangle(brush3, ((rect.X + 4) + rect.Width) - 4, ((rect.Y + rect.Height) + 4) + num3, 2, 2);
                            }
                        }
                        // A hot, unselected item gets a vertical gradient from the hot colour to
                        // Color.Empty, or a solid fill for Block, over the area from num above the
                        // band's end down to the bottom. When the style is not Block, that area is
                        // also outlined.
                        Color top = Color.Empty;
                        Color bottom = Color.Empty;
                        this.GetGroupColouringOffice(tc, n.SelectedNode, tc.HotNode == n, ref top, ref bottom);
                        if (!Color.Empty.Equals(top))
                        {
                            using (Brush brush4 = (tc.Appearance.LineImage != LineImages.Block) ? ((Brush)new LinearGradientBrush(rect, top, bottom, LinearGradientMode.Vertical)) : ((Brush)new SolidBrush(top)))
                            {
                                g.FillRectangle(brush4, rect.X + 1, (rect.Y + num2) - num, rect.Width - 3, ((rect.Height - num2) + 1) + num);
                            }
                            if (tc.Appearance.LineImage != LineImages.Block)
                            {
                                using (Pen pen = new Pen(tc.Appearance.Colors.LineBorderActive))
                                {
                                    g.DrawRectangle(pen, rect.X + 1, (rect.Y + num2) - num, rect.Width - 3, ((rect.Height - num2) + 1) + num);
                                }
                            }
                        }
                    }
                    else
                    {
                        g.FillRectangle(tc.Appearance.Brushes.FloatingCaptionActive, rect.X, rect.Y, rect.Width - 1, rect.Height);
                    }
                }
                else
                {
                    // A custom border replaces the whole caption drawing with a single outline
                    // just inside rect.
                    Color color = style.BackColor.CustomBorder.Color;
                    g.DrawRectangle(new Pen(color), rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
                }
            }
            return rect;
        }
        /// <summary>
        /// For imgStyle 0 with imgsrc2 set, an image is loaded from the path in imgsrc2 on each
        /// call and disposed right after drawing. It is placed after the first hot spot width plus
        /// the style's spacer height, one pixel down, as a square of inner item height; without a
        /// NodeStyle it fills rect. For imgStyle 1 with imgsrc1 set, drawing is handed to
        /// DrawImageInsideImageBox.
        /// </summary>
        public virtual void DrawImageBox(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect)
        {
            Rectangle imgRec;
            NodeStyle style = GetData(tc, n, false, false);
            NodeLayoutStyle layoutStyle = GetData(tc, n);
            if (layoutStyle != null)
            {
                if ((layoutStyle.imgStyle == 0) && (layoutStyle.imgsrc2 != null))
                {
                    if (style != null)
                    {
                        imgRec = new Rectangle(rect.Left + (style.Checking.HotSpots[0].MaximumWidth + style.LineStyle.GetTotalSpacerHeight(tc, n)), rect.Top + 1, tc.Appearance.InnerItemHeight, tc.Appearance.InnerItemHeight);
                    }
                    else
                    {
                        imgRec = rect;
                    }
                    using (System.Drawing.Image img = Image.FromFile(layoutStyle.imgsrc2))
                    {
                        g.DrawImage(img, imgRec);
                    }
                }
                else if ((layoutStyle.imgStyle == 1) && (layoutStyle.imgsrc1 != null))
                {
                    DrawImageInsideImageBox(tc, n, g, rect);
                }
            }
        }
        /// <summary>
        /// When the item has a NodeStyle, the passed rect is replaced by one built from n.Bounds.
        /// It moves right by the first hot spot width when state is included, becomes an
        /// inner-height square, is shortened by num (5 for Block) and lengthened by 1 for
        /// referlineStyle 0, then offset by num on both axes. Example: Block, inner height 20,
        /// bounds at (0,0) gives 20 by 15 at (5,5). Without a NodeStyle nothing is drawn.
        /// </summary>
        public virtual void DrawImageInsideImageBox(NodeTreeView tc, TreeItem n, Graphics g, Rectangle rect)
        {
            int num;
            Rectangle rectangle3;
            NodeStyle style = GetData(tc, n, false, false);
            NodeLayoutStyle layoutStyle = GetData(tc, n);

            num = tc.Appearance.LineImage == LineImages.Block ? 5 : 0;
            if (style != null)
            {
                rect = n.Bounds;
                if (style.Checking.State.IncludeState)
                {
                    rect.X += style.Checking.HotSpots[0].MaximumWidth;
                    rect.Width -= style.Checking.HotSpots[0].MaximumWidth;
                }
                rect.Width = tc.Appearance.InnerItemHeight;
                rect.Height = tc.Appearance.InnerItemHeight - num;
                int num2 = layoutStyle != null && layoutStyle.referlineStyle == 0 ? 1 : 0;
                rect.Height += num2;
                rect.Offset(num, num);

                System.Drawing.Image img = layoutStyle != null ? layoutStyle.imgsrc1 : null;
                if (img != null)
                {
                    // ScaleImageRectangle fits the imgsrc1 image into the computed box, and the
                    // image is drawn into the returned rectangle.
                    rectangle3 = base.ScaleImageRectangle(img.Size, rect);
                    g.DrawImage(img, rectangle3);
                }
            }
        }
    }
}
