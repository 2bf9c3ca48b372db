/*
 * Gives the rest of the program static, non-inlined entry points that take loosely typed object
 * arguments and cast them to concrete workspace, view, settings, strip, form or control types.
 * Each static method then performs one property read or write, one method call, or one event
 * subscription or removal. A target of the wrong type throws InvalidCastException before anything
 * happens, and a null target fails at the instance member access. The private BaseOn methods pair
 * with the static CallBaseOn methods, so code without access to the base keyword can still run
 * UserControl's inherited handling on a given AppWorkspace. No state is kept here, and every
 * result comes straight from the object passed in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using VolePaintType;
using VolePaintType.SystemLayer;

namespace EVSARA
{
	public partial class AppWorkspace : UserControl, ISnapObstacleHost
	{
		/// <summary>
		/// Accepts any MemberInfo, including a Type, because Type derives from MemberInfo. The name
		/// comes back without namespace or declaring type, so a nested class yields only its own
		/// simple name.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMemberName(object member)
		{
			return ((MemberInfo)member).Name;
		}

		/// <summary>
		/// Key and value are cast with (string), so a null key or value passes through unchanged,
		/// while a non-string object throws InvalidCastException before the settings are touched.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSettingString(object settings, object key, object value)
		{
			((Settings)settings).SetString((string)key, (string)value);
		}

		/// <summary>
		/// Chooses the tool by its Type; SetWorkspaceTool further down takes an already built tool
		/// object instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkspaceToolFromType(object workspace, Type toolType)
		{
			((DocumentWorkspace)workspace).SetToolFromType(toolType);
		}

		/// <summary>
		/// Delegate.Combine returns the other argument when one side is null, so combining a null
		/// handler field with a handler H yields H itself. Two non-null delegates of different
		/// types make Combine throw ArgumentException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CombineDelegates(object first, object second)
		{
			return Delegate.Combine((Delegate)first, (Delegate)second);
		}

		/// <summary>
		/// Delegate.Remove drops the last occurrence of value's invocation list from source and
		/// returns null once nothing is left, so the caller must store the result back. Removing a
		/// handler that is not present returns source unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object RemoveDelegate(object source, object value)
		{
			return Delegate.Remove((Delegate)source, (Delegate)value);
		}

		/// <summary>
		/// Unlike the Combine and Remove helpers, a null handler here throws
		/// NullReferenceException, so a possibly empty combined handler must be checked first.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvokeEventHandler(object handler, object sender, object args)
		{
			((EventHandler)handler)(sender, (EventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewRulersEnabled(object view, bool value)
		{
			((DocumentView)view).RulersEnabled = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RaiseRulersEnabledChanged(object workspace)
		{
			((AppWorkspace)workspace).OnRulersEnabledChanged();
		}

		/// <summary>
		/// Grid state is held both by the document view and by the view config strip, and the four
		/// DrawGrid helpers let a caller read one side and copy it to the other.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetViewDrawGrid(object view)
		{
			return ((DocumentView)view).DrawGrid;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool GetStripDrawGrid(object strip)
		{
			return ((ViewConfigStrip)strip).DrawGrid;
		}

		/// <summary>
		/// The returned object feeds the strip helpers for DrawGrid and Units, which each cast it
		/// back to ViewConfigStrip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewConfigStrip(object widgets)
		{
			return ((WorkspaceWidgets)widgets).ViewConfigStrip;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStripDrawGrid(object strip, bool value)
		{
			((ViewConfigStrip)strip).DrawGrid = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewDrawGrid(object view, bool value)
		{
			((DocumentView)view).DrawGrid = value;
		}

		/// <summary>
		/// As in SetSettingString, the key must be a string or null; the bool travels typed, so
		/// only the settings and key are cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetSettingBoolean(object settings, object key, bool value)
		{
			((Settings)settings).SetBoolean((string)key, value);
		}

		/// <summary>
		/// Units travel as the MeasurementUnit enum, so this getter and its setter cast only the
		/// strip, never the value.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static MeasurementUnit GetStripUnits(object strip)
		{
			return ((ViewConfigStrip)strip).Units;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetStripUnits(object strip, MeasurementUnit value)
		{
			((ViewConfigStrip)strip).Units = value;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetControlName(object control)
		{
			return ((Control)control).Name;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetObstacleEnableSave(object obstacle, bool value)
		{
			((SnapObstacle)obstacle).EnableSave = value;
		}

		/// <summary>
		/// FindForm returns null while the control is not inside a form. Handing that null to the
		/// form subscription helpers below then throws NullReferenceException at the += line.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindParentForm(object control)
		{
			return ((Control)control).FindForm();
		}

		/// <summary>
		/// Moving is not a member of plain Form, so the cast requires a PdnBaseForm and any other
		/// form throws InvalidCastException. The ResizeEnd and Shown helpers accept any Form.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormMovingHandler(object form, object handler)
		{
			((PdnBaseForm)form).Moving += (MovingEventHandler)handler;
		}

		/// <summary>
		/// Control.Move fires on every location change, including each step of a drag, whereas
		/// Form.ResizeEnd fires once when the user finishes moving or resizing.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlMoveHandler(object control, object handler)
		{
			((Control)control).Move += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormResizeEndHandler(object form, object handler)
		{
			((Form)form).ResizeEnd += (EventHandler)handler;
		}

		/// <summary>
		/// The handler must be a LayoutEventHandler; an EventHandler throws InvalidCastException
		/// here even though delegates of both types can wrap similar methods.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlLayoutHandler(object control, object handler)
		{
			((Control)control).Layout += (LayoutEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddControlSizeChangedHandler(object control, object handler)
		{
			((Control)control).SizeChanged += (EventHandler)handler;
		}

		/// <summary>
		/// The result is returned as object so it can be passed to AddSnapObstacleTo and
		/// ParkSnapObstacle, which both cast it back to SnapManager.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FindSnapManager(object control)
		{
			return SnapManager.FindMySnapManager((Control)control);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddSnapObstacleTo(object manager, object obstacle)
		{
			((SnapManager)manager).AddSnapObstacle((SnapObstacle)obstacle);
		}

		/// <summary>
		/// Form.Shown is raised only the first time the form is displayed, so a handler added after
		/// that point never runs.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFormShownHandler(object form, object handler)
		{
			((Form)form).Shown += (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle GetVisibleViewRectangle(object view)
		{
			return ((DocumentView)view).VisibleViewRectangle;
		}

		/// <summary>
		/// ClientRectangle excludes borders and scroll bars and always has its origin at (0, 0).
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle GetClientRectangle(object control)
		{
			return ((Control)control).ClientRectangle;
		}

		/// <summary>
		/// Example: for a control whose client area starts at screen point (50, 80), client
		/// rectangle (0, 0, 200, 100) maps to (50, 80, 200, 100). Passing GetClientRectangle's
		/// result here therefore yields the client area's screen bounds.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Rectangle ControlRectangleToScreen(object control, Rectangle rectangle)
		{
			return ((Control)control).RectangleToScreen(rectangle);
		}

		/// <summary>
		/// Bounds are set on a SnapObstacleController, while the enable flags are set on a
		/// SnapObstacle, so callers need both objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetObstacleBounds(object controller, Rectangle bounds)
		{
			((SnapObstacleController)controller).SetBounds(bounds);
		}

		/// <summary>
		/// Visible reads false whenever any parent is hidden, even if the control's own flag is
		/// true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsControlVisible(object control)
		{
			return ((Control)control).Visible;
		}

		/// <summary>
		/// Enabled likewise reads false while a parent control is disabled.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsControlEnabled(object control)
		{
			return ((Control)control).Enabled;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetObstacleEnabled(object obstacle, bool value)
		{
			((SnapObstacle)obstacle).Enabled = value;
		}

		/// <summary>
		/// The CallBaseOn helpers route through private instance methods because base can only be
		/// used inside an instance member. Each reaches the implementation inherited from
		/// UserControl and skips any override of the same method in AppWorkspace, so calling one
		/// from such an override does not recurse.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallBaseOnLayout(object workspace, object args)
		{
			((AppWorkspace)workspace).BaseOnLayout((LayoutEventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallBaseOnLocationChanged(object workspace, object args)
		{
			((AppWorkspace)workspace).BaseOnLocationChanged((EventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallBaseOnSizeChanged(object workspace, object args)
		{
			((AppWorkspace)workspace).BaseOnSizeChanged((EventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallBaseOnEnabledChanged(object workspace, object args)
		{
			((AppWorkspace)workspace).BaseOnEnabledChanged((EventArgs)args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CallBaseOnVisibleChanged(object workspace, object args)
		{
			((AppWorkspace)workspace).BaseOnVisibleChanged((EventArgs)args);
		}

		private void BaseOnLayout(LayoutEventArgs args)
		{
			// The inherited OnLayout runs the layout engine that arranges docked and anchored
			// children, then raises Layout to handlers such as those added through
			// AddControlLayoutHandler.
			base.OnLayout(args);
		}

		private void BaseOnLocationChanged(EventArgs args)
		{
			// The inherited handler also calls OnMove, so Move subscribers run during this call as
			// well as LocationChanged subscribers.
			base.OnLocationChanged(args);
		}

		private void BaseOnSizeChanged(EventArgs args)
		{
			// The inherited handler calls OnResize before raising SizeChanged, so both kinds of
			// subscriber run here.
			base.OnSizeChanged(args);
		}

		private void BaseOnEnabledChanged(EventArgs args)
		{
			// The inherited handler also notifies child controls, whose effective Enabled value
			// depends on this control's.
			base.OnEnabledChanged(args);
		}

		private void BaseOnVisibleChanged(EventArgs args)
		{
			// Child controls are notified too, since their effective visibility depends on this
			// control's.
			base.OnVisibleChanged(args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetToolsForm(object widgets)
		{
			return ((WorkspaceWidgets)widgets).ToolsForm;
		}

		/// <summary>
		/// Both objects are cast to ISnapObstacleHost. AppWorkspace implements that interface, so
		/// the workspace itself can be passed as parkTo.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ParkSnapObstacle(object manager, object obstacle, object parkTo, HorizontalSnapEdge horizontalEdge, VerticalSnapEdge verticalEdge)
		{
			((SnapManager)manager).ParkObstacle((ISnapObstacleHost)obstacle, (ISnapObstacleHost)parkTo, horizontalEdge, verticalEdge);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHistoryForm(object widgets)
		{
			return ((WorkspaceWidgets)widgets).HistoryForm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetLayerForm(object widgets)
		{
			return ((WorkspaceWidgets)widgets).LayerForm;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetColorsForm(object widgets)
		{
			return ((WorkspaceWidgets)widgets).ColorsForm;
		}

		/// <summary>
		/// The menu returned here is what RunMenuEffect expects; that helper casts it to
		/// EVSARA.Menus.WorkspaceMainMenu and picks the effect by Type.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetMainMenu(object toolBar)
		{
			return ((WorkspaceToolBar)toolBar).MainMenu;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RunMenuEffect(object menu, Type effectType)
		{
			((EVSARA.Menus.WorkspaceMainMenu)menu).RunEffect(effectType);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetImageResource(object name)
		{
			return ImageResource.Get((string)name);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumePainting(object control)
		{
			UI.ResumeControlPainting((Control)control);
		}

		/// <summary>
		/// Passing true also marks child controls for repaint. The paint happens later, when the
		/// message loop processes it, unlike RefreshControl, which repaints at once.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void InvalidateControl(object control, bool invalidateChildren)
		{
			((Control)control).Invalidate(invalidateChildren);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetViewDocument(object view)
		{
			return ((DocumentView)view).Document;
		}

		/// <summary>
		/// Suspension nests: each call must be matched by a ResumeControlLayout, and queued layout
		/// runs only when the last one resumes with performLayout true.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendControlLayout(object control)
		{
			((Control)control).SuspendLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCursorInfoText(object statusBar, object text)
		{
			((WorkspaceStatusBar)statusBar).CursorInfoText = (string)text;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetInvariantCulture()
		{
			return CultureInfo.InvariantCulture;
		}

		/// <summary>
		/// With the invariant culture, 1234.5 formats as "1234.5" under any user locale, where a
		/// German locale would give "1234,5". A null args array makes string.Format throw
		/// ArgumentNullException. A string[] also passes the cast through array covariance.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatStringWithProvider(object provider, object format, object args)
		{
			return string.Format((IFormatProvider)provider, (string)format, (object[])args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void ResumeControlLayout(object control, bool performLayout)
		{
			((Control)control).ResumeLayout(performLayout);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetImageInfoStatusText(object statusBar, object text)
		{
			((WorkspaceStatusBar)statusBar).ImageInfoStatusText = (string)text;
		}

		/// <summary>
		/// For example, width 800 and height 600 given as args with format "{0} x {1}" produce "800
		/// x 600".
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDocumentWidth(object document)
		{
			return ((Document)document).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetDocumentHeight(object document)
		{
			return ((Document)document).Height;
		}

		/// <summary>
		/// True only when this control itself holds input focus, not when one of its children does.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsControlFocused(object control)
		{
			return ((Control)control).Focused;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SuspendPainting(object control)
		{
			UI.SuspendControlPainting((Control)control);
		}

		/// <summary>
		/// The Changing and Changed raisers are separate, so code can call one before swapping the
		/// active document workspace and the other after.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RaiseActiveDocumentWorkspaceChanging(object workspace)
		{
			((AppWorkspace)workspace).OnActiveDocumentWorkspaceChanging();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RaiseActiveDocumentWorkspaceChanged(object workspace)
		{
			((AppWorkspace)workspace).OnActiveDocumentWorkspaceChanged();
		}

		/// <summary>
		/// Refresh invalidates the control and its children, then repaints them synchronously
		/// before returning.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RefreshControl(object control)
		{
			((Control)control).Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FocusView(object view)
		{
			((DocumentView)view).Focus();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDocumentStrip(object toolBar)
		{
			return ((WorkspaceToolBar)toolBar).DocumentStrip;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetSelectedDocumentIndex(object strip)
		{
			return ((DocumentStrip)strip).SelectedDocumentIndex;
		}

		/// <summary>
		/// The strip is cast to ImageStrip here but to DocumentStrip in the neighbouring helpers,
		/// so the same strip object works with both only if its type satisfies both casts.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnsureStripItemFullyVisible(object strip, int index)
		{
			((ImageStrip)strip).EnsureItemFullyVisible(index);
		}

		/// <summary>
		/// ToArray copies the list into a new array, so a caller can remove workspaces from the
		/// list while looping over the copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object WorkspaceListToArray(object list)
		{
			return ((List<DocumentWorkspace>)list).ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsDocumentDirty(object document)
		{
			return ((Document)document).Dirty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetWorkspaceToolType(object workspace)
		{
			return ((DocumentWorkspace)workspace).GetToolType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkspaceAppWorkspace(object workspace, object appWorkspace)
		{
			((DocumentWorkspace)workspace).AppWorkspace = (AppWorkspace)appWorkspace;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddStripDocumentWorkspace(object strip, object workspace)
		{
			((DocumentStrip)strip).AddDocumentWorkspace((DocumentWorkspace)workspace);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDocumentThumbnails(object strip)
		{
			return ((DocumentStrip)strip).DocumentThumbnails;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetDocumentList(object strip)
		{
			return ((DocumentStrip)strip).DocumentList;
		}

		/// <summary>
		/// The tool object is cast to VODM802866, and any other type throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetWorkspaceTool(object workspace, object tool)
		{
			((DocumentWorkspace)workspace).SetTool((VODM802866)tool);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetWorkspaceListCount(object list)
		{
			return ((List<DocumentWorkspace>)list).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveStripDocumentWorkspace(object strip, object workspace)
		{
			((DocumentStrip)strip).RemoveDocumentWorkspace((DocumentWorkspace)workspace);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetViewDocument(object view, object document)
		{
			((DocumentView)view).Document = (Document)document;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeDocument(object document)
		{
			((Document)document).Dispose();
		}

		/// <summary>
		/// Any Component works, including controls and forms, because Dispose runs the type's own
		/// Dispose(bool) override.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeComponent(object component)
		{
			((Component)component).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCommonActionsStrip(object widgets)
		{
			return ((WorkspaceWidgets)widgets).CommonActionsStrip;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetCommonActionEnabled(object strip, CommonAction action, bool enabled)
		{
			((CommonActionsStrip)strip).SetButtonEnabled(action, enabled);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWorkspaceHistory(object workspace)
		{
			return ((DocumentWorkspace)workspace).History;
		}

		/// <summary>
		/// The argument must be a List&lt;HistoryMemento&gt;; any other object throws
		/// InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetHistoryListCount(object list)
		{
			return ((List<HistoryMemento>)list).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void AddFirstInputAfterGotFocusHandler(object view, object handler)
		{
			((DocumentView)view).FirstInputAfterGotFocus += (EventHandler)handler;
		}

		/// <summary>
		/// Each Remove helper unsubscribes with -=. Delegate equality compares target and method,
		/// so a freshly built delegate over the same instance and method also removes the earlier
		/// subscription.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveRulersEnabledChangedHandler(object view, object handler)
		{
			((DocumentView)view).RulersEnabledChanged -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentMouseEnterHandler(object view, object handler)
		{
			((DocumentView)view).DocumentMouseEnter -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentMouseLeaveHandler(object view, object handler)
		{
			((DocumentView)view).DocumentMouseLeave -= (EventHandler)handler;
		}

		/// <summary>
		/// Mouse move, down and up take MouseEventHandler, key press takes KeyPressEventHandler,
		/// and key up and down take KeyEventHandler. A plain EventHandler passed to any of these
		/// throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentMouseMoveHandler(object view, object handler)
		{
			((DocumentView)view).DocumentMouseMove -= (MouseEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentMouseDownHandler(object view, object handler)
		{
			((DocumentView)view).DocumentMouseDown -= (MouseEventHandler)handler;
		}

		/// <summary>
		/// The control must derive from ScrollableControl, which declares Scroll; a plain Control
		/// throws InvalidCastException.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveScrollHandler(object control, object handler)
		{
			((ScrollableControl)control).Scroll -= (ScrollEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveControlLayoutHandler(object control, object handler)
		{
			((Control)control).Layout -= (LayoutEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDrawGridChangedHandler(object view, object handler)
		{
			((DocumentView)view).DrawGridChanged -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentClickHandler(object view, object handler)
		{
			((DocumentView)view).DocumentClick -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentMouseUpHandler(object view, object handler)
		{
			((DocumentView)view).DocumentMouseUp -= (MouseEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentKeyPressHandler(object view, object handler)
		{
			((DocumentView)view).DocumentKeyPress -= (KeyPressEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentKeyUpHandler(object view, object handler)
		{
			((DocumentView)view).DocumentKeyUp -= (KeyEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentKeyDownHandler(object view, object handler)
		{
			((DocumentView)view).DocumentKeyDown -= (KeyEventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveHistoryChangedHandler(object history, object handler)
		{
			((HistoryStack)history).Changed -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveStatusChangedHandler(object workspace, object handler)
		{
			((DocumentWorkspace)workspace).StatusChanged -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveDocumentChangedHandler(object view, object handler)
		{
			((DocumentView)view).DocumentChanged -= (EventHandler)handler;
		}

		/// <summary>
		/// The returned selection is the object the selection Changing and Changed removal helpers
		/// cast back to Selection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetWorkspaceSelection(object workspace)
		{
			return ((DocumentWorkspace)workspace).Selection;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveSelectionChangingHandler(object selection, object handler)
		{
			((Selection)selection).Changing -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveSelectionChangedHandler(object selection, object handler)
		{
			((Selection)selection).Changed -= (EventHandler)handler;
		}

		/// <summary>
		/// ScaleFactorChanged lives on the view, but ZoomBasisChanged lives on the document
		/// workspace, so each removal needs the matching object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveScaleFactorChangedHandler(object view, object handler)
		{
			((DocumentView)view).ScaleFactorChanged -= (EventHandler)handler;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void RemoveZoomBasisChangedHandler(object workspace, object handler)
		{
			((DocumentWorkspace)workspace).ZoomBasisChanged -= (EventHandler)handler;
		}

		/// <summary>
		/// Setting true on a control whose parent is hidden still leaves IsControlVisible reading
		/// false until the parent is shown.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetControlVisible(object control, bool value)
		{
			((Control)control).Visible = value;
		}

		/// <summary>
		/// Chains with SetHistoryStack: history form, then its history control, then the stack
		/// assigned to that control.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetHistoryControl(object historyForm)
		{
			return ((HistoryForm)historyForm).HistoryControl;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetHistoryStack(object historyControl, object historyStack)
		{
			((HistoryControl)historyControl).HistoryStack = (HistoryStack)historyStack;
		}
	}
}
