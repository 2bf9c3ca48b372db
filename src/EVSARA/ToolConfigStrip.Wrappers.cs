/*
 * Gives ToolConfigStrip a set of internal static helpers that each take object arguments, cast
 * them to one Windows Forms, System.Drawing, threading or app type, and perform a single member
 * access. That access sets a property, attaches an event handler, reads owner-draw or measure
 * event data, draws or measures text, or calls one of the strip's On...Changed methods. Two
 * private instance methods expose the base class's OnHandleCreated and OnItemClicked, and the
 * static CallBase helpers reach the base behaviour through them. Every static helper is marked
 * NoInlining, so the JIT keeps each one a separate call. The helpers hold no state, so any
 * ordering comes from the wrapped APIs, such as pairing BeginComboBoxUpdate with EndComboBoxUpdate
 * and disposing the objects that CreateControlGraphics or CloneStringFormat return.
 */
using System;
using System.Runtime.CompilerServices;
using DorbeZaType = VolePaintType;

namespace EVSARA {
    public partial class ToolConfigStrip : DorbeZaType.SystemLayer.ToolStripEx, VODM947706, VODM176858, VODM858910, VODM712777, VODM728583, VODM993049, VODM362991, VODM020995, VODM074708, VODM904324 {
        /// <summary>
        /// Calls the base class's OnHandleCreated directly. Because base. skips any override
        /// declared in ToolConfigStrip, calling this from such an override does not recurse back
        /// into it.
        /// </summary>
        private void BaseOnHandleCreated(System.EventArgs args) {
            base.OnHandleCreated(args);
        }
        /// <summary>
        /// Works like BaseOnHandleCreated but for item clicks: base.OnItemClicked bypasses
        /// ToolConfigStrip's own override, if it has one, and reaches the inherited handling.
        /// </summary>
        private void BaseOnItemClicked(System.Windows.Forms.ToolStripItemClickedEventArgs args) {
            base.OnItemClicked(args);
        }
        /// <summary>
        /// Asks the control to create its window handle, and its visible children's handles, now
        /// rather than on first display. A target that is not a Control throws
        /// InvalidCastException, and a null target throws NullReferenceException at the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateControlOf(object target) {
            var control = (System.Windows.Forms.Control)target;
            control.CreateControl();
        }
        /// <summary>
        /// Returns false until the window handle exists, so it tells a caller whether
        /// CreateControlOf still has something to do.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsHandleCreatedOf(object target) {
            var control = (System.Windows.Forms.Control)target;
            return control.IsHandleCreated;
        }
        /// <summary>
        /// Has the same body as CreateControlOf, so the two helpers give the same result on the
        /// same control.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateControlOf2(object target) {
            var control = (System.Windows.Forms.Control)target;
            control.CreateControl();
        }
        /// <summary>
        /// Queues the callback with state as its single argument and returns the pool's acceptance
        /// result. The callback runs on a pool thread, so any control it touches has to be reached
        /// by marshalling back to the UI thread.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool QueueWorkItem(object callback, object state) {
            var workCallback = (System.Threading.WaitCallback)callback;
            return System.Threading.ThreadPool.QueueUserWorkItem(workCallback, state);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallBaseOnHandleCreated(object target, object args) {
            // The cast back to ToolConfigStrip both checks the type and reaches the private
            // BaseOnHandleCreated. Passing any other ToolStrip throws InvalidCastException.
            var toolStrip = (ToolConfigStrip)target;
            var eventArgs = (System.EventArgs)args;
            toolStrip.BaseOnHandleCreated(eventArgs);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(object target, object value) {
            // Name is the key that ToolStripItemCollection uses for lookups by string such as
            // Items["name"]. A null value passes the string cast unchanged.
            var item = (System.Windows.Forms.ToolStripItem)target;
            var name = (string)value;
            item.Name = name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDropDownStyle(object target, System.Windows.Forms.ComboBoxStyle value) {
            // Expects the ToolStripComboBox item itself. SetComboBoxDrawMode,
            // AddMeasureItemHandler and AddDrawItemHandler instead expect the hosted ComboBox
            // control, and passing the wrong one of the pair throws InvalidCastException.
            var comboBox = (System.Windows.Forms.ToolStripComboBox)target;
            comboBox.DropDownStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemAutoSize(object target, bool value) {
            // With AutoSize true the item sizes itself to its content, so a width set through
            // SetItemWidth can be replaced on the next layout pass.
            var item = (System.Windows.Forms.ToolStripItem)target;
            item.AutoSize = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxDrawMode(object target, System.Windows.Forms.DrawMode value) {
            // OwnerDrawFixed or OwnerDrawVariable makes the combo box leave item painting to the
            // DrawItem handler added by AddDrawItemHandler. In Normal mode the box paints its
            // items itself.
            var comboBox = (System.Windows.Forms.ComboBox)target;
            comboBox.DrawMode = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMeasureItemHandler(object target, object handler) {
            // The handler sizes owner-drawn entries. It reads the request through
            // GetMeasureItemIndex and GetMeasureItemGraphics and writes the answer back through
            // SetMeasureItemHeight and SetMeasureItemWidth.
            var comboBox = (System.Windows.Forms.ComboBox)target;
            var measureHandler = (System.Windows.Forms.MeasureItemEventHandler)handler;
            comboBox.MeasureItem += measureHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedValueChangedHandler(object target, object handler) {
            // Casting to ListControl rather than ComboBox lets any list-style control be passed
            // in.
            var listControl = (System.Windows.Forms.ListControl)target;
            var eventHandler = (System.EventHandler)handler;
            listControl.SelectedValueChanged += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDrawItemHandler(object target, object handler) {
            // The handler receives DrawItemEventArgs, which the helpers below read: index, bounds,
            // colours, state and Graphics.
            var comboBox = (System.Windows.Forms.ComboBox)target;
            var drawHandler = (System.Windows.Forms.DrawItemEventHandler)handler;
            comboBox.DrawItem += drawHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpeningHandler(object target, object handler) {
            // DropDownOpening fires before the drop-down is shown, so a handler can fill or
            // refresh its items just in time. DropDownClosed, below, fires after it has closed.
            var dropDownItem = (System.Windows.Forms.ToolStripDropDownItem)target;
            var eventHandler = (System.EventHandler)handler;
            dropDownItem.DropDownOpening += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDropDownClosedHandler(object target, object handler) {
            var dropDownItem = (System.Windows.Forms.ToolStripDropDownItem)target;
            var eventHandler = (System.EventHandler)handler;
            dropDownItem.DropDownClosed += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddButtonClickHandler(object target, object handler) {
            // ButtonClick fires for the button half of a ToolStripSplitButton, not for the arrow
            // that opens its drop-down.
            var splitButton = (System.Windows.Forms.ToolStripSplitButton)target;
            var eventHandler = (System.EventHandler)handler;
            splitButton.ButtonClick += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddValidatingHandler(object target, object handler) {
            // A Validating handler receives CancelEventArgs. Calling SetCancel(args, true) on them
            // rejects the current value and keeps focus in the hosted control.
            var controlHost = (System.Windows.Forms.ToolStripControlHost)target;
            var cancelHandler = (System.ComponentModel.CancelEventHandler)handler;
            controlHost.Validating += cancelHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChangedHandler(object target, object handler) {
            // TextChanged fires on every edit, so a handler sees intermediate text such as an
            // empty string, which ParseSingle rejects with FormatException.
            var item = (System.Windows.Forms.ToolStripItem)target;
            var eventHandler = (System.EventHandler)handler;
            item.TextChanged += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemWidth(object target, int value) {
            var item = (System.Windows.Forms.ToolStripItem)target;
            item.Width = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemDisplayStyle(object target, System.Windows.Forms.ToolStripItemDisplayStyle value) {
            var item = (System.Windows.Forms.ToolStripItem)target;
            item.DisplayStyle = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value) {
            // Targets a Control, whereas SetItemName targets a ToolStripItem. ToolStripItem does
            // not derive from Control, so each needs its own cast.
            var control = (System.Windows.Forms.Control)target;
            var name = (string)value;
            control.Name = name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemAllowDrop(object target, bool value) {
            var item = (System.Windows.Forms.ToolStripItem)target;
            item.AllowDrop = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaxDropDownItems(object target, int value) {
            var comboBox = (System.Windows.Forms.ToolStripComboBox)target;
            comboBox.MaxDropDownItems = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxSorted(object target, bool value) {
            var comboBox = (System.Windows.Forms.ToolStripComboBox)target;
            comboBox.Sorted = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGotFocusHandler(object target, object handler) {
            // GotFocus is raised on the host item when its hosted control receives focus.
            var controlHost = (System.Windows.Forms.ToolStripControlHost)target;
            var eventHandler = (System.EventHandler)handler;
            controlHost.GotFocus += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChangedHandler(object target, object handler) {
            // Attaches to the ToolStripComboBox item, not its hosted ComboBox, unlike
            // AddSelectedValueChangedHandler, which takes a ListControl.
            var comboBox = (System.Windows.Forms.ToolStripComboBox)target;
            var eventHandler = (System.EventHandler)handler;
            comboBox.SelectedIndexChanged += eventHandler;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlAutoSize(object target, bool value) {
            var control = (System.Windows.Forms.Control)target;
            control.AutoSize = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object target) {
            var toolStrip = (System.Windows.Forms.ToolStrip)target;
            return toolStrip.Items;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddItem(object target, object value) {
            var items = (System.Windows.Forms.ToolStripItemCollection)target;
            var item = (System.Windows.Forms.ToolStripItem)value;
            return items.Add(item);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnBrushChanged(object target) {
            // The cast back to ToolConfigStrip lets the strip's own OnBrushChanged run. The pen,
            // shape, font, alignment, alpha blending, antialiasing and font smoothing helpers
            // further down follow the same pattern.
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnBrushChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawItemBackground(object target) {
            // Fills the item's bounds with the background colour for its state, which is the
            // highlight colour when the item is selected.
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            args.DrawBackground();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Rectangle GetDrawItemBounds(object target) {
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            return args.Bounds;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetDrawItemIndex(object target) {
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            return args.Index;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxItem(object target, int index) {
            var items = (System.Windows.Forms.ComboBox.ObjectCollection)target;
            return items[index];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool StringsDiffer(object left, object right) {
            var leftText = (string)left;
            var rightText = (string)right;
            return leftText != rightText;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDrawItemForeColor(object target) {
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            return args.ForeColor;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetDrawItemBackColor(object target) {
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            return args.BackColor;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDrawItemGraphics(object target) {
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            return args.Graphics;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FillRectangle(object target, object brush, System.Drawing.Rectangle rectangle) {
            var graphics = (System.Drawing.Graphics)target;
            var fillBrush = (System.Drawing.Brush)brush;
            graphics.FillRectangle(fillBrush, rectangle);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object target) {
            var disposable = (System.IDisposable)target;
            disposable.Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetStringAlignment(object target, System.Drawing.StringAlignment value) {
            var format = (System.Drawing.StringFormat)target;
            format.Alignment = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetWhite() {
            return System.Drawing.Color.White;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DrawItemState GetDrawItemState(object target) {
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            return args.State;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBrushColor(object target, System.Drawing.Color value) {
            var brush = (System.Drawing.SolidBrush)target;
            brush.Color = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlFont(object target) {
            var control = (System.Windows.Forms.Control)target;
            return control.Font;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.RectangleF ToRectangleF(System.Drawing.Rectangle rectangle) {
            return (System.Drawing.RectangleF)rectangle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawStringFormatted(object target, object text, object font, object brush, System.Drawing.RectangleF layout, object format) {
            var graphics = (System.Drawing.Graphics)target;
            var drawText = (string)text;
            var drawFont = (System.Drawing.Font)font;
            var drawBrush = (System.Drawing.Brush)brush;
            var stringFormat = (System.Drawing.StringFormat)format;
            graphics.DrawString(drawText, drawFont, drawBrush, layout, stringFormat);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DisposeStringFormat(object target) {
            var format = (System.Drawing.StringFormat)target;
            format.Dispose();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawString(object target, object text, object font, object brush, System.Drawing.RectangleF layout) {
            var graphics = (System.Drawing.Graphics)target;
            var drawText = (string)text;
            var drawFont = (System.Drawing.Font)font;
            var drawBrush = (System.Drawing.Brush)brush;
            graphics.DrawString(drawText, drawFont, drawBrush, layout);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DrawItemFocusRectangle(object target) {
            // Draws the focus frame around the item's bounds when its state includes Focus.
            var args = (System.Windows.Forms.DrawItemEventArgs)target;
            args.DrawFocusRectangle();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMeasureItemIndex(object target) {
            var args = (System.Windows.Forms.MeasureItemEventArgs)target;
            return args.Index;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetMeasureItemGraphics(object target) {
            var args = (System.Windows.Forms.MeasureItemEventArgs)target;
            return args.Graphics;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.SizeF MeasureString(object target, object text, object font) {
            var graphics = (System.Drawing.Graphics)target;
            var measureText = (string)text;
            var measureFont = (System.Drawing.Font)font;
            return graphics.MeasureString(measureText, measureFont);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMeasureItemHeight(object target, int value) {
            var args = (System.Windows.Forms.MeasureItemEventArgs)target;
            args.ItemHeight = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMeasureItemWidth(object target, int value) {
            var args = (System.Windows.Forms.MeasureItemEventArgs)target;
            args.ItemWidth = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnShapeDrawTypeChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnShapeDrawTypeChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetClickedItem(object target) {
            var args = (System.Windows.Forms.ToolStripItemClickedEventArgs)target;
            return args.ClickedItem;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnFontInfoChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnFontInfoChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallBaseOnItemClicked(object target, object args) {
            // Like CallBaseOnHandleCreated, the cast lets a caller holding only an object reach
            // the private BaseOnItemClicked.
            var toolStrip = (ToolConfigStrip)target;
            var clickedArgs = (System.Windows.Forms.ToolStripItemClickedEventArgs)args;
            toolStrip.BaseOnItemClicked(clickedArgs);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnPenChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnPenChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float GetPenWidth(object target) {
            var penInfo = (PenInfo)target;
            return penInfo.Width;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float Clamp(float value, float min, float max) {
            return DorbeZaType.Utility.Clamp(value, min, max);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Drawing2D.DashStyle GetPenDashStyle(object target) {
            var penInfo = (PenInfo)target;
            return penInfo.DashStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemText(object target) {
            var item = (System.Windows.Forms.ToolStripItem)target;
            return item.Text;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float ParseSingle(object text) {
            var value = (string)text;
            return float.Parse(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PenInfosDiffer(object left, object right) {
            PenInfo leftPen = (PenInfo)left;
            PenInfo rightPen = (PenInfo)right;
            return leftPen != rightPen;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.Color GetRed() {
            return System.Drawing.Color.Red;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemBackColor(object target, System.Drawing.Color value) {
            var item = (System.Windows.Forms.ToolStripItem)target;
            item.BackColor = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnAlphaBlendingChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnAlphaBlendingChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearItems(object target) {
            var items = (System.Windows.Forms.ToolStripItemCollection)target;
            items.Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnAntiAliasingChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnAntiAliasingChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnFontSmoothingChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnFontSmoothingChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SetWaitHandle(object target) {
            var waitHandle = (System.Threading.EventWaitHandle)target;
            return waitHandle.Set();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CreateControlGraphics(object target) {
            var control = (System.Windows.Forms.Control)target;
            return control.CreateGraphics();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFontFamilies() {
            return System.Drawing.FontFamily.Families;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFontFamilyName(object target) {
            var family = (System.Drawing.FontFamily)target;
            return family.Name;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CanCreateFont(object target) {
            // The result comes from FontInfo.CanCreateFont. Reading FontFamily, Size and FontStyle
            // through the helpers below gives the values a Font would be built from.
            var fontInfo = (FontInfo)target;
            return fontInfo.CanCreateFont();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetFontInfoFamily(object target) {
            var fontInfo = (FontInfo)target;
            return fontInfo.FontFamily;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float GetFontInfoSize(object target) {
            var fontInfo = (FontInfo)target;
            return fontInfo.Size;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.FontStyle GetFontInfoStyle(object target) {
            var fontInfo = (FontInfo)target;
            return fontInfo.FontStyle;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IndexOfComboBoxItem(object target, object value) {
            var items = (System.Windows.Forms.ComboBox.ObjectCollection)target;
            return items.IndexOf(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallOnTextAlignmentChanged(object target) {
            ToolConfigStrip toolStrip = (ToolConfigStrip)target;
            toolStrip.OnTextAlignmentChanged();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetGenericTypographic() {
            return System.Drawing.StringFormat.GenericTypographic;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CloneStringFormat(object target) {
            // Clone gives an independent copy that SetStringAlignment, SetLineAlignment and
            // SetFormatFlags can change, and that DisposeStringFormat can release, without
            // touching the source.
            var format = (System.Drawing.StringFormat)target;
            return format.Clone();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLineAlignment(object target, System.Drawing.StringAlignment value) {
            var format = (System.Drawing.StringFormat)target;
            format.LineAlignment = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Drawing.StringFormatFlags GetFormatFlags(object target) {
            var format = (System.Drawing.StringFormat)target;
            return format.FormatFlags;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormatFlags(object target, System.Drawing.StringFormatFlags value) {
            var format = (System.Drawing.StringFormat)target;
            format.FormatFlags = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsSymbolFont(object target) {
            // Delegates the test to DorbeZaType.SystemLayer.Fonts.IsSymbolFont and returns its
            // result unchanged.
            var font = (System.Drawing.Font)target;
            return DorbeZaType.SystemLayer.Fonts.IsSymbolFont(font);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetMeasureItemHeight(object target) {
            var args = (System.Windows.Forms.MeasureItemEventArgs)target;
            return args.ItemHeight;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FormatString(object format, object argument) {
            var formatText = (string)format;
            return string.Format(formatText, argument);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCancel(object target, bool value) {
            var args = (System.ComponentModel.CancelEventArgs)target;
            args.Cancel = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool WaitOnHandle(object target) {
            var waitHandle = (System.Threading.WaitHandle)target;
            return waitHandle.WaitOne();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BeginComboBoxUpdate(object target) {
            var comboBox = (System.Windows.Forms.ComboBox)target;
            comboBox.BeginUpdate();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ComboBoxItemsContain(object target, object value) {
            var items = (System.Windows.Forms.ComboBox.ObjectCollection)target;
            return items.Contains(value);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndComboBoxUpdate(object target) {
            var comboBox = (System.Windows.Forms.ComboBox)target;
            comboBox.EndUpdate();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemVisible(object target, bool value) {
            var item = (System.Windows.Forms.ToolStripItem)target;
            item.Visible = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlVisible(object target, bool value) {
            var control = (System.Windows.Forms.Control)target;
            control.Visible = value;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target) {
            var control = (System.Windows.Forms.Control)target;
            control.ResumeLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target) {
            var control = (System.Windows.Forms.Control)target;
            control.PerformLayout();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static float GetTolerance(object target) {
            VODM567410 toleranceSource = (VODM567410)target;
            return toleranceSource.Tolerance;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() {
            AvOMOKYq839rFkvIWB.MrZVL3sXT278akv2Bp.kLjw4iIsCLsZtxc4lksN0j();
        }
    }
}
