/*
 * Static forwarding helpers for AppWorkspace. Nearly every method takes its receiver, and most
 * arguments, typed as object, casts them to a concrete Windows Forms or application type, and
 * performs exactly one property read or write, event subscription or method call. The helpers keep
 * no state of their own. Only the objects passed in are read or changed. Many helpers come in
 * matched getter and setter pairs for the same setting on ToolConfigStrip and AppEnvironment, so a
 * caller can copy a value either way by feeding one helper's result into the other. A wrong
 * argument type fails at the cast with InvalidCastException, before any member is touched.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using VolePaintType;
using VolePaintType.SystemLayer;

namespace EVSARA {
	public partial class AppWorkspace: UserControl, VolePaintType.ISnapObstacleHost
	{
		/// <summary>
		/// The NoInlining attribute, repeated on every helper, keeps the JIT from folding the body
		/// into the caller, so each helper stays a real call. The handler g must be an
		/// EventHandler. Event += appends to the invocation list, so subscribing the same delegate
		/// twice makes it run twice per change.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddConfigStripResamplingAlgorithmChanged(object e, object g)
		{
			((ToolConfigStrip)e).ResamplingAlgorithmChanged += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDocumentListChanged(object e, object g)
		{
			((DocumentStrip)e).DocumentListChanged += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnvironmentPerformAllChanged(object e)
		{
			((AppEnvironment)e).PerformAllChanged();
		}

		/// <summary>
		/// Whole-value assignment. GetToolToolBarConfigItems further down can supply the value,
		/// which gives a way to show the items a given tool declares on the strip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripToolBarConfigItems(object e, ToolBarConfigItems value)
		{
			((ToolConfigStrip)e).ToolBarConfigItems = value;
		}

		/// <summary>
		/// Returns the layer form's control as object. The caller usually passes it straight into
		/// SetLayerControlAppWorkspace below to attach this workspace, which is why g there must
		/// really be an AppWorkspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLayerControl(object e)
		{
			return ((LayerForm)e).LayerControl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetLayerControlAppWorkspace(object e, object g)
		{
			((LayerControl)e).AppWorkspace = (AppWorkspace)g;
		}

		/// <summary>
		/// The parameterless Control.ResumeLayout behaves like ResumeLayout(true), so pending
		/// layout runs at once. The overload taking a bool further down lets the caller defer it.
		/// Either one should close an earlier SuspendLayout on the same control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ControlResumeLayout(object e)
		{
			((Control)e).ResumeLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ControlPerformLayout(object e)
		{
			((Control)e).PerformLayout();
		}

		/// <summary>
		/// The strip comes back as object. It is meant to be the e argument of the ToolConfigStrip
		/// helpers that follow.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolConfigStrip(object e)
		{
			return ((WorkspaceWidgets)e).ToolConfigStrip;
		}

		/// <summary>
		/// From here the helpers form strip/environment pairs. For example,
		/// SetEnvironmentColorPickerClickBehavior(env,
		/// GetConfigStripColorPickerClickBehavior(strip)) pushes the strip's choice into the
		/// environment. The reverse pair pulls the environment's value back onto the strip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ColorPickerClickBehavior GetConfigStripColorPickerClickBehavior(object e)
		{
			return ((ToolConfigStrip)e).ColorPickerClickBehavior;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentColorPickerClickBehavior(object e, ColorPickerClickBehavior value)
		{
			((AppEnvironment)e).ColorPickerClickBehavior = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ColorPickerClickBehavior GetEnvironmentColorPickerClickBehavior(object e)
		{
			return ((AppEnvironment)e).ColorPickerClickBehavior;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripColorPickerClickBehavior(object e, ColorPickerClickBehavior value)
		{
			((ToolConfigStrip)e).ColorPickerClickBehavior = value;
		}

		/// <summary>
		/// Same pairing pattern as the colour picker helpers, applied to the resampling algorithm
		/// enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ResamplingAlgorithm GetConfigStripResamplingAlgorithm(object e)
		{
			return ((ToolConfigStrip)e).ResamplingAlgorithm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentResamplingAlgorithm(object e, ResamplingAlgorithm value)
		{
			((AppEnvironment)e).ResamplingAlgorithm = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ResamplingAlgorithm GetEnvironmentResamplingAlgorithm(object e)
		{
			return ((AppEnvironment)e).ResamplingAlgorithm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripResamplingAlgorithm(object e, ResamplingAlgorithm value)
		{
			((ToolConfigStrip)e).ResamplingAlgorithm = value;
		}

		/// <summary>
		/// Plain count read. The caller compares it against zero to decide whether
		/// document-dependent controls should be enabled through SetControlEnabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDocumentCount(object e)
		{
			return ((DocumentStrip)e).DocumentCount;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlEnabled(object e, bool g)
		{
			((Control)e).Enabled = g;
		}

		/// <summary>
		/// Persists the recent-file list held by the MruFileList passed in. Nothing here decides
		/// when to call it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallSaveMruList(object e)
		{
			((MruFileList)e).SaveMruList();
		}

		/// <summary>
		/// g is the settings key and m the fallback value. A null object cast to String stays null
		/// rather than throwing, so null keys or defaults reach GetString unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SettingsGetString(object e, object g, object m)
		{
			return ((Settings)e).GetString((String)g, (String)m);
		}

		/// <summary>
		/// Returns the Type stored on a ToolInfo. That Type fits the toolType parameter of the
		/// ToolsControl and ToolChooser SelectTool helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetInfoToolType(object e) {
			return ((ToolInfo)e).ToolType;
		}

		/// <summary>
		/// Boolean form of SettingsGetString. m is already a bool, so only the key needs a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Boolean SettingsGetBoolean(object e, object g, bool m)
		{
			return ((Settings)e).GetBoolean((String)g, m);
		}

		/// <summary>
		/// Static call that needs no receiver. It hands back the default AppEnvironment as object,
		/// ready for the AppEnvironment helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CallGetDefaultAppEnvironment()
		{
			return AppEnvironment.GetDefaultAppEnvironment();
		}

		/// <summary>
		/// Turns an integer token into a RuntimeTypeHandle by delegating to
		/// SHFXRm03342BMUDHEl.dMlF4W2BsDR0Hpy1mH.EuCamflOK7ChO. TypeFromHandle below completes the
		/// step from int to Type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return SHFXRm03342BMUDHEl.dMlF4W2BsDR0Hpy1mH.EuCamflOK7ChO(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type TypeFromHandle(System.RuntimeTypeHandle e) {
			return System.Type.GetTypeFromHandle(e);
		}

		/// <summary>
		/// Enum.Parse with m as ignoreCase: with m true, "Bicubic" and "bicubic" both parse when
		/// that name exists in type e. An unknown name throws ArgumentException, and a null string
		/// throws ArgumentNullException. The boxed enum value must be cast by the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ParseEnum(System.Type e, object g, bool m)
		{
			return Enum.Parse(e, (String)g, m);
		}

		/// <summary>
		/// Resets the environment passed in. ConfigStripLoadFromAppEnvironment can then push the
		/// reset values onto a strip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnvironmentSetToDefaults(object e)
		{
			((AppEnvironment)e).SetToDefaults();
		}

		/// <summary>
		/// g must be an actual string[] of keys. Any other object, including other array types,
		/// fails at the cast before Delete runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SettingsDelete(object e, object g)
		{
			((Settings)e).Delete((string[])g);
		}

		/// <summary>
		/// Bulk counterpart of the single-setting setters: loads the strip from the whole
		/// environment in one call, where the pairs copy one setting at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ConfigStripLoadFromAppEnvironment(object e, object g)
		{
			((ToolConfigStrip)e).LoadFromAppEnvironment((AppEnvironment)g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ControlSelect(object e)
		{
			((Control)e).Select();
		}

		/// <summary>
		/// Returns the tools control as object. Pass it to ToolsControlSelectTool.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolsControl(object e)
		{
			return ((WorkspaceWidgets)e).ToolsControl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolsControlSelectTool(object e, Type toolType)
		{
			((ToolsControl)e).SelectTool(toolType);
		}

		/// <summary>
		/// GradientInfo travels as object in both directions and is cast back to GradientInfo only
		/// in the setters. The four helpers allow copying strip to environment or environment to
		/// strip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetConfigStripGradientInfo(object e)
		{
			return ((ToolConfigStrip)e).GradientInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetEnvironmentGradientInfo(object e)
		{
			return ((AppEnvironment)e).GradientInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripGradientInfo(object e, object g)
		{
			((ToolConfigStrip)e).GradientInfo = (GradientInfo)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentGradientInfo(object e, object g)
		{
			((AppEnvironment)e).GradientInfo = (GradientInfo)g;
		}

		/// <summary>
		/// Shape draw type pair. Getters exist for both sides, but the setter below targets the
		/// strip only.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ShapeDrawType GetConfigStripShapeDrawType(object e) {
			return ((ToolConfigStrip)e).ShapeDrawType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ShapeDrawType GetEnvironmentShapeDrawType(object e) {
			return ((AppEnvironment)e).ShapeDrawType;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripShapeDrawType(object e, ShapeDrawType value) {
			((ToolConfigStrip)e).ShapeDrawType = value;
		}

		/// <summary>
		/// Alpha blending getters for both sides plus a strip setter, mirroring the shape draw type
		/// helpers.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetConfigStripAlphaBlending(object e)
		{
			return ((ToolConfigStrip)e).AlphaBlending;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetEnvironmentAlphaBlending(object e)
		{
			return ((AppEnvironment)e).AlphaBlending;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripAlphaBlending(object e, bool value)
		{
			((ToolConfigStrip)e).AlphaBlending = value;
		}

		/// <summary>
		/// Reads and writes which user colour the ColorsForm treats as current. Both use the
		/// WhichUserColor enum directly, with no boxing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static WhichUserColor GetColorsWhichUserColor(object e) {
			return ((ColorsForm)e).WhichUserColor;
		}

		/// <summary>
		/// Forwards the enabled flag to SetColorControlsRedraw on the colours form unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ColorsSetColorControlsRedraw(object e, bool enabled) {
			((ColorsForm)e).SetColorControlsRedraw(enabled);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorsWhichUserColor(object e, WhichUserColor value) {
			((ColorsForm)e).WhichUserColor = value;
		}

		/// <summary>
		/// Environment colour getters feed the ColorsForm colour setters, so
		/// SetColorsUserPrimaryColor(form, GetEnvironmentPrimaryColor(env)) shows the environment's
		/// primary colour on the form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ColorBgra GetEnvironmentPrimaryColor(object e)
		{
			return ((AppEnvironment)e).PrimaryColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorsUserPrimaryColor(object e, ColorBgra value)
		{
			((ColorsForm)e).UserPrimaryColor = value;
		}

		/// <summary>
		/// Tolerance is carried as a float. These helpers neither clamp nor scale it; both sides
		/// receive the value exactly as read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetConfigStripTolerance(object e)
		{
			return ((ToolConfigStrip)e).Tolerance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentTolerance(object e, float value)
		{
			((AppEnvironment)e).Tolerance = value;
		}

		/// <summary>
		/// Returns Control.Focus's result, which is false when the focus request did not succeed,
		/// for example when the control cannot take focus.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool ControlFocus(object e)
		{
			return ((Control)e).Focus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static float GetEnvironmentTolerance(object e)
		{
			return ((AppEnvironment)e).Tolerance;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetConfigStripTolerance(object e, float value)
		{
			((ToolConfigStrip)e).Tolerance = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ColorBgra GetEnvironmentSecondaryColor(object e)
		{
			return ((AppEnvironment)e).SecondaryColor;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorsUserSecondaryColor(object e, ColorBgra value)
		{
			((ColorsForm)e).UserSecondaryColor = value;
		}

		/// <summary>
		/// Extracts the colour from a ColorEventArgs. Passing it to SetEnvironmentPrimaryColor or
		/// SetEnvironmentSecondaryColor stores a colour reported by an event in the environment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ColorBgra GetColorArgsColor(object e)
		{
			return ((ColorEventArgs)e).Color;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentPrimaryColor(object e, ColorBgra value)
		{
			((AppEnvironment)e).PrimaryColor = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentSecondaryColor(object e, ColorBgra value)
		{
			((AppEnvironment)e).SecondaryColor = value;
		}

		/// <summary>
		/// Reads Selection.IsEmpty on the object passed in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsSelectionEmpty(object e)
		{
			return ((Selection)e).IsEmpty;
		}

		/// <summary>
		/// Suspend and resume form a pair on the same ViewConfigStrip. Leaving a suspend without
		/// its resume keeps that strip's events held back.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallSuspendEvents(object e)
		{
			((ViewConfigStrip)e).SuspendEvents();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallResumeEvents(object e)
		{
			((ViewConfigStrip)e).ResumeEvents();
		}

		/// <summary>
		/// A null g casts to a null string without throwing and is assigned to Name as is.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlName(object e, object g)
		{
			((Control)e).Name = (string)g;
		}

		/// <summary>
		/// Returns the ControlCollection typed as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControls(object e)
		{
			return ((Control)e).Controls;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AssignControlName(object e, object g)
		{
			((Control)e).Name = (string)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlSize(object e, Size g)
		{
			((Control)e).Size = g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ControlResumeLayout(object e, bool g)
		{
			((Control)e).ResumeLayout(g);
		}

		/// <summary>
		/// g is the control the wheel event came from and m its MouseEventArgs. Both are cast with
		/// fully qualified Windows Forms types before PerformMouseWheel runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DocumentViewPerformMouseWheel(object e, object g, object m)
		{
			((DocumentView)e).PerformMouseWheel((System.Windows.Forms.Control)g, (System.Windows.Forms.MouseEventArgs)m);
		}

		/// <summary>
		/// The helpers down to ToolPerformKeyUp forward input to a VODM802866 instance. Each
		/// argument must be the exact event-args type named in its cast: MouseEventArgs for mouse
		/// calls, KeyPressEventArgs for a key press, KeyEventArgs for key down and up.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformMouseEnter(object e)
		{
			((VODM802866)e).PerformMouseEnter();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformMouseUp(object e, object g)
		{
			((VODM802866)e).PerformMouseUp((System.Windows.Forms.MouseEventArgs)g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformMouseDown(object e, object g)
		{
			((VODM802866)e).PerformMouseDown((System.Windows.Forms.MouseEventArgs)g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformMouseMove(object e, object g)
		{
			((VODM802866)e).PerformMouseMove((System.Windows.Forms.MouseEventArgs)g);
		}

		/// <summary>
		/// X and Y are read from the MouseEventArgs passed in, in the coordinates of the control
		/// that raised the event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMouseX(object e)
		{
			return ((MouseEventArgs)e).X;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMouseY(object e)
		{
			return ((MouseEventArgs)e).Y;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformClick(object e)
		{
			((VODM802866)e).PerformClick();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformKeyPress(object e, object g)
		{
			((VODM802866)e).PerformKeyPress((KeyPressEventArgs)g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformKeyDown(object e, object g)
		{
			((VODM802866)e).PerformKeyDown((KeyEventArgs)g);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolPerformKeyUp(object e, object g)
		{
			((VODM802866)e).PerformKeyUp((KeyEventArgs)g);
		}

		/// <summary>
		/// FloatingForm subscriptions. g must be an EventHandler for RelinquishFocus and a
		/// ProcessCmdKeyEventHandler for ProcessCmdKeyEvent, or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRelinquishFocus(object e, object g)
		{
			((FloatingForm)e).RelinquishFocus += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddProcessCmdKeyEvent(object e, object g)
		{
			((FloatingForm)e).ProcessCmdKeyEvent += (ProcessCmdKeyEventHandler)g;
		}

		/// <summary>
		/// The LayerForm subscriptions down to AddPropertiesButtonClick all take an EventHandler
		/// and append it to one button event each.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddNewLayerButtonClick(object e, object g)
		{
			((LayerForm)e).NewLayerButtonClick += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDeleteLayerButtonClick(object e, object g)
		{
			((LayerForm)e).DeleteLayerButtonClick += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddDuplicateLayerButtonClick(object e, object g)
		{
			((LayerForm)e).DuplicateLayerButtonClick += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMergeLayerDownClick(object e, object g)
		{
			((LayerForm)e).MergeLayerDownClick += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMoveLayerUpButtonClick(object e, object g)
		{
			((LayerForm)e).MoveLayerUpButtonClick += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddMoveLayerDownButtonClick(object e, object g)
		{
			((LayerForm)e).MoveLayerDownButtonClick += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddPropertiesButtonClick(object e, object g)
		{
			((LayerForm)e).PropertiesButtonClick += (EventHandler)g;
		}

		/// <summary>
		/// HistoryForm counterparts of the layer button subscriptions, one helper per history
		/// button event.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddClearHistoryButtonClicked(object e, object g)
		{
			((HistoryForm)e).ClearHistoryButtonClicked += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRewindButtonClicked(object e, object g)
		{
			((HistoryForm)e).RewindButtonClicked += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddUndoButtonClicked(object e, object g)
		{
			((HistoryForm)e).UndoButtonClicked += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddRedoButtonClicked(object e, object g)
		{
			((HistoryForm)e).RedoButtonClicked += (EventHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFastForwardButtonClicked(object e, object g)
		{
			((HistoryForm)e).FastForwardButtonClicked += (EventHandler)g;
		}

		/// <summary>
		/// g must be a PaletteCollection. It replaces the colours form's collection by assignment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetColorsPaletteCollection(object e, object g)
		{
			((ColorsForm)e).PaletteCollection = (PaletteCollection)g;
		}

		/// <summary>
		/// These colour-change events use UserColorChangedHandler, not EventHandler, so passing an
		/// EventHandler here fails at the cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddUserPrimaryColorChanged(object e, object g)
		{
			((ColorsForm)e).UserPrimaryColorChanged += (UserColorChangedHandler)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddUserSecondaryColorChanged(object e, object g)
		{
			((ColorsForm)e).UserSecondaryColorChanged += (UserColorChangedHandler)g;
		}

		/// <summary>
		/// BeginInvoke queues delegate g on the control's UI thread with argument array m and
		/// returns the IAsyncResult at once, as object. It throws InvalidOperationException when
		/// the control has no window handle.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ControlBeginInvoke(object e, object g, object m)
		{
			return ((Control)e).BeginInvoke((Delegate)g, (object[])m);
		}

		/// <summary>
		/// Control.Update forces any invalidated region to repaint synchronously, before this call
		/// returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ControlUpdate(object e)
		{
			((Control)e).Update();
		}

		/// <summary>
		/// Runs the action against the workspace passed as g, which must be an AppWorkspace.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ActionPerformAction(object e, object g)
		{
			((AppWorkspaceAction)e).PerformAction((AppWorkspace)g);
		}

		/// <summary>
		/// Works for any IDisposable.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object e)
		{
			((IDisposable)e).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetItemToolType(object e) {
			return ((ToolChooserItem)e).ToolType;
		}

		/// <summary>
		/// The overloads with raiseEvent pass the flag through to SelectTool, where the
		/// single-argument ToolsControlSelectTool above passes none.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolsControlSelectTool(object e, Type toolType, bool raiseEvent)
		{
			((ToolsControl)e).SelectTool(toolType, raiseEvent);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ToolChooserSelectTool(object e, Type toolType, bool raiseEvent)
		{
			((ToolChooser)e).SelectTool(toolType, raiseEvent);
		}

		/// <summary>
		/// Reads the tool bar config items declared by the VODM802866 instance. Chained into
		/// SetConfigStripToolBarConfigItems, it tells the strip which config items to show.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static ToolBarConfigItems GetToolToolBarConfigItems(object e) {
			return ((VODM802866)e).ToolBarConfigItems;
		}

		/// <summary>
		/// Anti-aliasing moves strip to environment only. Pen and brush info below follow the same
		/// direction and travel as object until cast in the environment setters.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetConfigStripAntiAliasing(object e)
		{
			return ((ToolConfigStrip)e).AntiAliasing;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentAntiAliasing(object e, bool value)
		{
			((AppEnvironment)e).AntiAliasing = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetConfigStripPenInfo(object e)
		{
			return ((ToolConfigStrip)e).PenInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentPenInfo(object e, object g)
		{
			((AppEnvironment)e).PenInfo = (PenInfo)g;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetConfigStripBrushInfo(object e)
		{
			return ((ToolConfigStrip)e).BrushInfo;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetEnvironmentBrushInfo(object e, object g)
		{
			((AppEnvironment)e).BrushInfo = (BrushInfo)g;
		}

		/// <summary>
		/// Runs a HistoryFunction on the DocumentWorkspace and returns its HistoryFunctionResult.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static HistoryFunctionResult WorkspaceExecuteFunction(object e, object g)
		{
			return ((DocumentWorkspace)e).ExecuteFunction((HistoryFunction)g);
		}

		/// <summary>
		/// Casts to VolePaintType.Document by its qualified name and returns its Layers as object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDocumentLayers(object e) {
			return ((VolePaintType.Document)e).Layers;
		}
	}
}
