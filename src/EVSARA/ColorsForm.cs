/*
 * Static helpers, most of which cast untyped object arguments to a concrete Windows Forms,
 * toolstrip, palette or dialog type and then set one property, attach one handler, read one value
 * or call one method. Others return color constants, convert numbers or compare values. None of
 * them keeps state, so the only ordering rules are the framework's own: for example, the EndInit
 * and ResumeLayout wrappers only forward, so callers still finish setting properties before
 * calling them. The nested renderer paints toolstrip backgrounds: it fills ordinary strips with
 * their back color and handles drop-downs on a separate path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;
using VolePaintType;
using VolePaintType.SystemLayer;
using System.ComponentModel;
using System.Globalization;

namespace EVSARA
{
    public partial class ColorsForm : FloatingForm
    {
        /// <summary>
        /// Casts e to ColorGradientControl, so any other type throws InvalidCastException. A null e
        /// passes the cast and then fails with NullReferenceException on the member access, and
        /// every helper below that casts behaves the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinColor(
          object e,
          Color g)
        {
            ((ColorGradientControl)e).MinColor = g;
        }

        /// <summary>
        /// g must be a string or null. Any other type throws InvalidCastException before the Name
        /// is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(
          object e,
          object g)
        {
            ((Control)e).Name = (string)g;
        }

        /// <summary>
        /// Orientation and the other struct or enum values are passed by value, so only the e
        /// argument needs a cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOrientation(
          object e,
          Orientation g)
        {
            ((ColorGradientControl)e).Orientation = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlSize(
          object e,
          Size g)
        {
            ((Control)e).Size = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabIndex(object e, int g)
        {
            ((Control)e).TabIndex = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabStop(object e, bool g)
        {
            ((Control)e).TabStop = g;
        }

        /// <summary>
        /// g must already be an IndexEventHandler delegate. A plain EventHandler fails the cast
        /// because the two delegate types are distinct.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddGradientValueChanged(
          object e,
          object g)
        {
            ((ColorGradientControl)e).ValueChanged += (IndexEventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorChanged(
          object e,
          object g)
        {
            ((ColorWheel)e).ColorChanged += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximum(object e, decimal g)
        {
            ((NumericUpDown)e).Maximum = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetUpDownTextAlign(
          object e,
          HorizontalAlignment g)
        {
            ((UpDownBase)e).TextAlign = g;
        }

        /// <summary>
        /// Control events invoke a handler once for each time it was added, so calling this twice
        /// with the same delegate makes it run twice on every Enter.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddEnter(
          object e,
          object g)
        {
            ((Control)e).Enter += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddNumericValueChanged(
          object e,
          object g)
        {
            ((NumericUpDown)e).ValueChanged += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddLeave(
          object e,
          object g)
        {
            ((Control)e).Leave += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddKeyUp(
          object e,
          object g)
        {
            ((Control)e).KeyUp += (KeyEventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoSize(
          object e,
          bool g)
        {
            ((Control)e).AutoSize = g;
        }

        /// <summary>
        /// Label alignment takes a ContentAlignment value, while the UpDownBase and TextBox helpers
        /// take HorizontalAlignment. The three helpers are not interchangeable.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetLabelTextAlign(
          object e,
          ContentAlignment g)
        {
            ((Label)e).TextAlign = g;
        }

        /// <summary>
        /// This cast is narrower than the UpDownBase one above, so passing a NumericUpDown here
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTextBoxTextAlign(
          object e,
          HorizontalAlignment g)
        {
            ((TextBox)e).TextAlign = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddTextChanged(
          object e,
          object g)
        {
            ((Control)e).TextChanged += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(
          object e,
          ComboBoxStyle g)
        {
            ((ComboBox)e).DropDownStyle = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(
          object e,
          object g)
        {
            ((ComboBox)e).SelectedIndexChanged += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFlatStyle(
          object e,
          FlatStyle g)
        {
            ((ButtonBase)e).FlatStyle = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddClick(
          object e,
          object g)
        {
            ((Control)e).Click += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetVisible(object e, bool g)
        {
            ((Control)e).Visible = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetRightMargin(object e, int g)
        {
            ((HeaderLabel)e).RightMargin = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBlinkHighlight(object e, bool g)
        {
            ((SwatchControl)e).BlinkHighlight = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddColorsChanged(
          object e,
          object g)
        {
            ((SwatchControl)e).ColorsChanged += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddBlackAndWhiteButtonClicked(
          object e,
          object g)
        {
            ((ColorButtonsControl)e).BlackAndWhiteButtonClicked += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSwapColorsClicked(
          object e,
          object g)
        {
            ((ColorButtonsControl)e).SwapColorsClicked += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddUserPrimaryColorClick(
          object e,
          object g)
        {
            ((ColorButtonsControl)e).UserPrimaryColorClick += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddUserSecondaryColorClick(
          object e,
          object g)
        {
            ((ColorButtonsControl)e).UserSecondaryColorClick += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClickThrough(object e, bool g)
        {
            ((ToolStripEx)e).ClickThrough = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDock(
          object e,
          DockStyle g)
        {
            ((Control)e).Dock = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetGripStyle(
          object e,
          ToolStripGripStyle g)
        {
            ((ToolStrip)e).GripStyle = g;
        }

        /// <summary>
        /// Returns the Items collection typed as object. AddToolStripItemRange and ClearItems cast
        /// it back to ToolStripItemCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetToolStripItems(object e)
        {
            return ((ToolStrip)e).Items;
        }

        /// <summary>
        /// g is cast to ToolStripItem[], and array covariance lets a ToolStripButton[] pass too. A
        /// List of items or an object[] holding items throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddToolStripItemRange(
          object e,
          object g)
        {
            ((ToolStripItemCollection)e).AddRange((ToolStripItem[])g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetManagedFocus(object e, bool g)
        {
            ((ToolStripEx)e).ManagedFocus = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayStyle(
          object e,
          ToolStripItemDisplayStyle g)
        {
            ((ToolStripItem)e).DisplayStyle = g;
        }

        /// <summary>
        /// Paired with SetImageTransparentColor: pixels of this exact color in an item's image are
        /// drawn as transparent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color GetMagenta()
        {
            return Color.Magenta;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetImageTransparentColor(
          object e,
          Color g)
        {
            ((ToolStripItem)e).ImageTransparentColor = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemName(
          object e,
          object g)
        {
            ((ToolStripItem)e).Name = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemSize(
          object e,
          Size g)
        {
            ((ToolStripItem)e).Size = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemText(
          object e,
          object g)
        {
            ((ToolStripItem)e).Text = (string)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddItemClick(
          object e,
          object g)
        {
            ((ToolStripItem)e).Click += (EventHandler)g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddDropDownOpening(
          object e,
          object g)
        {
            ((ToolStripDropDownItem)e).DropDownOpening += (EventHandler)g;
        }

        /// <summary>
        /// AutoScaleDimensions and AutoScaleMode together give the design-time scale that WinForms
        /// compares against the running display when it rescales the container.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleDimensions(
          object e,
          SizeF g)
        {
            ((ContainerControl)e).AutoScaleDimensions = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoScaleMode(
          object e,
          AutoScaleMode g)
        {
            ((ContainerControl)e).AutoScaleMode = g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(
          object e,
          Size g)
        {
            ((Form)e).ClientSize = g;
        }

        /// <summary>
        /// Returns the child collection as object so that AddControl and SetChildIndex can take it
        /// back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControls(object e)
        {
            return ((Control)e).Controls;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddControl(
          object e,
          object g)
        {
            ((Control.ControlCollection)e).Add((Control)g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormBorderStyle(
          object e,
          FormBorderStyle g)
        {
            ((Form)e).FormBorderStyle = g;
        }

        /// <summary>
        /// Same body as SetControlName, so the two can be swapped freely.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormName(
          object e,
          object g)
        {
            ((Control)e).Name = (string)g;
        }

        /// <summary>
        /// Moves child g to position m in the collection, which also changes its z-order. Index 0
        /// is drawn on top and docks last.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetChildIndex(
          object e,
          object g,
          int m)
        {
            ((Control.ControlCollection)e).SetChildIndex((Control)g, m);
        }

        /// <summary>
        /// Works for any ISupportInitialize, such as a NumericUpDown. It completes a BeginInit
        /// started elsewhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitOf(object e)
        {
            ((ISupportInitialize)e).EndInit();
        }

        /// <summary>
        /// ResumeLayout(true) also runs any pending layout at once, while false only re-enables
        /// layout. ResumeOwnLayout has the same body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeChildLayout(
          object e,
          bool g)
        {
            ((Control)e).ResumeLayout(g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformChildLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeOwnLayout(
          object e,
          bool g)
        {
            ((Control)e).ResumeLayout(g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformOwnLayout(object e)
        {
            ((Control)e).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorBgra GetBlack()
        {
            return ColorBgra.Black;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorBgra GetWhite()
        {
            return ColorBgra.White;
        }

        /// <summary>
        /// The cast is to FloatingForm, so this works on any floating form, not only a ColorsForm.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RaiseRelinquishFocus(object e)
        {
            ((FloatingForm)e).OnRelinquishFocus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static HsvColor GetHsvColor(object e)
        {
            return ((ColorWheel)e).HsvColor;
        }

        /// <summary>
        /// An explicit decimal-to-byte conversion rounds toward zero and throws OverflowException
        /// outside 0–255 regardless of checked context. For example, 200.7m gives 200 and 256m
        /// throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static byte ToByte(decimal e)
        {
            return (byte)e;
        }

        /// <summary>
        /// Forwards its four bytes unchanged and in order. Swapping arguments silently swaps
        /// channels instead of failing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorBgra BgraFromBytes(
          byte e,
          byte g,
          byte m,
          byte o)
        {
            return ColorBgra.FromBgra(e, g, m, o);
        }

        /// <summary>
        /// The three-argument form gives alpha 255. Any component outside 0–255 throws
        /// ArgumentException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromRgb(int e, int g, int m)
        {
            return Color.FromArgb(e, g, m);
        }

        /// <summary>
        /// The first argument is alpha. For example, (128, 255, 0, 0) gives a half-transparent red.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color ColorFromArgb(
          int e,
          int g,
          int m,
          int o)
        {
            return Color.FromArgb(e, g, m, o);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorBgra BgraFromColor(Color e)
        {
            return ColorBgra.FromColor(e);
        }

        /// <summary>
        /// Returns the Text string typed as object. ParseInt casts it back.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }

        /// <summary>
        /// Select(start, length) sets the selection. For example, start 0 with the text's length
        /// selects everything, so typing replaces the whole value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectUpDownText(object e, int g, int m)
        {
            ((UpDownBase)e).Select(g, m);
        }

        /// <summary>
        /// Same selection call for TextBoxBase. A plain TextBox must use this one, not the
        /// UpDownBase version.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SelectTextBoxText(object e, int g, int m)
        {
            ((TextBoxBase)e).Select(g, m);
        }

        /// <summary>
        /// int.Parse uses the current culture and the given styles. With NumberStyles.HexNumber,
        /// "FF" gives 255. Text that doesn't match throws FormatException, a value beyond int's
        /// range throws OverflowException, and null throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(
          object e,
          NumberStyles g)
        {
            return int.Parse((string)e, g);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool CheckNumericUpDown(object e)
        {
            return Utility.CheckNumericUpDown((NumericUpDown)e);
        }

        /// <summary>
        /// int converts to decimal exactly, so nothing is lost on the way into a NumericUpDown
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal ToDecimal(int e)
        {
            return e;
        }

        /// <summary>
        /// Decimal equality compares numeric value and ignores scale, so 1.0m and 1.00m count as
        /// equal and this returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DecimalsDiffer(
          decimal e,
          decimal g)
        {
            return e != g;
        }

        /// <summary>
        /// NumericUpDown.Value throws ArgumentOutOfRangeException when g lies outside
        /// Minimum–Maximum. Callers comparing first with DecimalsDiffer can skip a redundant set
        /// and the ValueChanged event it would raise.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNumericValue(object e, decimal g)
        {
            ((NumericUpDown)e).Value = g;
        }

        /// <summary>
        /// The result depends on HsvColor's own != operator, and it is not a reference comparison.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HsvColorsDiffer(
          HsvColor e,
          HsvColor g)
        {
            return e != g;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlHeight(object e)
        {
            return ((Control)e).Height;
        }

        /// <summary>
        /// Converts a height through UI.ScaleHeight. GetControlHeight and GetControlTop return the
        /// unscaled pixel values it can be combined with.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ScaleHeightForDpi(int e)
        {
            return UI.ScaleHeight(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetControlTop(object e)
        {
            return ((Control)e).Top;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlHeight(object e, int g)
        {
            ((Control)e).Height = g;
        }

        /// <summary>
        /// The cast is to ToolStripButton, so other ToolStripItem kinds throw here even though they
        /// share the same Items collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetButtonChecked(object e)
        {
            return ((ToolStripButton)e).Checked;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetButtonChecked(object e, bool g)
        {
            ((ToolStripButton)e).Checked = g;
        }

        /// <summary>
        /// Opens the item's drop-down without a click. The items shown are whatever DropDownItems
        /// holds at that moment.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowItemDropDown(object e)
        {
            ((ToolStripDropDownItem)e).ShowDropDown();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDropDownItems(object e)
        {
            return ((ToolStripDropDownItem)e).DropDownItems;
        }

        /// <summary>
        /// Clear empties the collection passed in, for example the drop-down list returned by
        /// GetDropDownItems before it is refilled.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ClearItems(object e)
        {
            ((ToolStripItemCollection)e).Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void LoadPaletteCollection(object e)
        {
            ((PaletteCollection)e).Load();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCollectionPaletteNames(object e)
        {
            return ((PaletteCollection)e).PaletteNames;
        }

        /// <summary>
        /// Creates and appends a new item with the given text, image and click handler, and returns
        /// that item typed as object. The image must be an Image or null and the handler an
        /// EventHandler or null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object AddMenuItem(
          object e,
          object g,
          object m,
          object o)
        {
            return ((ToolStripItemCollection)e).Add((string)g, (Image)m, (EventHandler)o);
        }

        /// <summary>
        /// Appends an existing item and returns its index in the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int AddItem(object e, object g)
        {
            return ((ToolStripItemCollection)e).Add((ToolStripItem)g);
        }

        /// <summary>
        /// g must be an actual string[]. A List of strings throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDialogPaletteNames(
          object e,
          object g)
        {
            ((PaletteNameDialog)e).PaletteNames = (string[])g;
        }

        /// <summary>
        /// Shows the dialog modally with g as owner and blocks until it closes, then returns how it
        /// was closed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowDialogWithOwner(
          object e,
          object g)
        {
            return ((Form)e).ShowDialog((IWin32Window)g);
        }

        /// <summary>
        /// Reads the DialogResult left on the form after it has closed, the same value
        /// ShowDialogWithOwner returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult GetDialogResult(object e)
        {
            return ((Form)e).DialogResult;
        }

        /// <summary>
        /// Returns the entered name typed as object. AddOrUpdatePalette casts it back to string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetDialogPaletteName(object e)
        {
            return ((PaletteNameDialog)e).PaletteName;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSwatchColors(object e)
        {
            return ((SwatchControl)e).Colors;
        }

        /// <summary>
        /// g must be a string and m a ColorBgra[]. Mismatched types throw before the collection is
        /// touched, and the change is written out only by SavePaletteCollection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddOrUpdatePalette(
          object e,
          object g,
          object m)
        {
            ((PaletteCollection)e).AddOrUpdate((string)g, (ColorBgra[])m);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SavePaletteCollection(object e)
        {
            ((PaletteCollection)e).Save();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetItemText(object e)
        {
            return ((ToolStripItem)e).Text;
        }

        /// <summary>
        /// Looks up a palette's colors by name, for example the Text read from a menu item through
        /// GetItemText.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPaletteColors(
          object e,
          object g)
        {
            return ((PaletteCollection)e).Get((string)g);
        }

        /// <summary>
        /// Key and value must both be strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSettingString(
          object e,
          object g,
          object m)
        {
            ((Settings)e).SetString((string)g, (string)m);
        }

        /// <summary>
        /// Forwards to PaletteCollection so that the palettes folder exists before BrowseToFolder
        /// opens it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EnsurePalettesFolderExists()
        {
            PaletteCollection.EnsurePalettesPathExists();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPalettesPath()
        {
            return PaletteCollection.PalettesPath;
        }

        /// <summary>
        /// e is the owner window and g the folder path, as given by GetPalettesPath.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BrowseToFolder(
          object e,
          object g)
        {
            Shell.BrowseFolder((IWin32Window)e, (string)g);
        }

        /// <summary>
        /// Makes one parameterless static call and returns nothing. It takes no arguments and
        /// touches none of this class's controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CallRuntimeHelper()
        {
            AvOMOKYq839rFkvIWB.MrZVL3sXT278akv2Bp.kLjw4iIsCLsZtxc4lksN0j();
        }

        private sealed partial class ToolStripBackgroundRenderer : ToolStripProfessionalRenderer
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            protected override void OnRenderToolStripBackground(
              ToolStripRenderEventArgs e)
            {
                // Drop-down strips take their own path. A solid fill here would paint over the
                // professional renderer's drop-down background.
                if (GetToolStrip(e) is ToolStripDropDown)
                {
                    // The base background is drawn only when this helper returns false. When it
                    // returns true, nothing is painted for the drop-down.
                    if (!UIvM6EUhhXLhZsXEQEnq())
                    {
                        RenderBaseBackground(this, e);
                    }
                    // Returning here keeps drop-downs out of the solid fill below.
                    return;
                }

                // Other strips are filled with one solid color taken from the event's BackColor,
                // limited to the affected bounds so that only the invalidated area is repainted.
                SolidBrush g = new SolidBrush(GetBackColor(e));
                // try/finally releases the brush's GDI handle even if the fill throws.
                try
                {
                    FillRectangle(GetGraphics(e), g, GetAffectedBounds(e));
                }
                finally
                {
                    if (g != null)
                        DisposeObject(g);
                }
            }
        }
    }
}
