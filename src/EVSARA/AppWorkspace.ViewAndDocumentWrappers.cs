/*
 * Static helpers that take plain object arguments, cast each one to a concrete type, and do
 * exactly one property read, property write or method call on it, so callers can work on
 * workspace, view, document, toolbar and status-bar objects without naming their types. Passing
 * the wrong type throws InvalidCastException at the cast, and passing null throws
 * NullReferenceException when the member is used. Many come in matching pairs, such as an
 * AppEnvironment getter and a ToolConfigStrip setter, so a caller can copy a value from one side
 * to the other. No helper keeps any state between calls.
 */
using System;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Collections;
using System.Resources;
using System.Windows.Forms;
using VolePaintType;

namespace EVSARA
{
	public partial class AppWorkspace : UserControl, VolePaintType.ISnapObstacleHost
	{
		/// <summary>
		/// Works only on an ArrayList; any other IList implementation fails the cast.
		/// </summary>
		internal static int GetListCount(object i)
		{
			return ((ArrayList)i).Count;
		}

		internal static int GetActiveLayerIndex(object i)
		{
			return ((DocumentWorkspace)i).ActiveLayerIndex;
		}

		internal static void PerformWorkspaceAction(object i, object j)
		{
			((DocumentWorkspace)i).PerformAction((DocumentWorkspaceAction)j);
		}

		internal static void SetEnvironmentShapeDrawType(object i, ShapeDrawType new_value)
		{
			((AppEnvironment)i).ShapeDrawType = new_value;
		}

		internal static bool GetRulersEnabled(object i)
		{
			return ((ViewConfigStrip)i).RulersEnabled;
		}

		internal static object GetEnvironmentFontInfo(object i)
		{
			return ((AppEnvironment)i).FontInfo;
		}

		/// <summary>
		/// The object argument must be a FontInfo; what GetEnvironmentFontInfo returns fits here,
		/// so the environment's font can be handed to the toolbar unchanged.
		/// </summary>
		internal static void SetToolBarFontInfo(object i, object j)
		{
			((ToolConfigStrip)i).FontInfo = (FontInfo)j;
		}

		internal static VolePaintType.SystemLayer.FontSmoothing GetEnvironmentFontSmoothing(object i)
		{
			return ((AppEnvironment)i).FontSmoothing;
		}

		internal static void SetToolBarFontSmoothing(object i, VolePaintType.SystemLayer.FontSmoothing new_value)
		{
			((ToolConfigStrip)i).FontSmoothing = new_value;
		}

		internal static TextAlignment GetEnvironmentTextAlignment(object i)
		{
			return ((AppEnvironment)i).TextAlignment;
		}

		internal static void SetToolBarFontAlignment(object i, TextAlignment new_value)
		{
			((ToolConfigStrip)i).FontAlignment = new_value;
		}

		internal static object GetEnvironmentPenInfo(object i)
		{
			return ((AppEnvironment)i).PenInfo;
		}

		internal static void SetToolBarPenInfo(object i, object j)
		{
			((ToolConfigStrip)i).PenInfo = (PenInfo)j;
		}

		/// <summary>
		/// This is the reverse of the environment-to-toolbar setters: together with
		/// SetEnvironmentFontSmoothing, it pushes the toolbar's choice back into AppEnvironment.
		/// </summary>
		internal static VolePaintType.SystemLayer.FontSmoothing GetToolBarFontSmoothing(object i)
		{
			return ((ToolConfigStrip)i).FontSmoothing;
		}

		internal static void SetEnvironmentFontSmoothing(object i, VolePaintType.SystemLayer.FontSmoothing new_value)
		{
			((AppEnvironment)i).FontSmoothing = new_value;
		}

		/// <summary>
		/// A static method cannot write base.OnResize for another instance, so it calls the private
		/// BaseOnResize on the target instead.
		/// </summary>
		internal static void CallBaseOnResize(object i, object j)
		{
			((AppWorkspace)i).BaseOnResize((EventArgs)j);
		}

		/// <summary>
		/// Calls the inherited OnResize directly, skipping AppWorkspace's own override, so an
		/// override can forward to it without calling itself again.
		/// </summary>
		private void BaseOnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		internal static object GetParentForm(object i)
		{
			return ((ContainerControl)i).ParentForm;
		}

		internal static FormWindowState GetWindowState(object i)
		{
			return ((Form)i).WindowState;
		}

		internal static void SetEnableToolPulse(object i, bool new_value)
		{
			((DocumentWorkspace)i).EnableToolPulse = new_value;
		}

		/// <summary>
		/// Uses the same detour as CallBaseOnResize, so the inherited OnScroll runs for the given
		/// instance.
		/// </summary>
		internal static void CallBaseOnScroll(object i, object j)
		{
			((AppWorkspace)i).BaseOnScroll((ScrollEventArgs)j);
		}

		private void BaseOnScroll(ScrollEventArgs se)
		{
			base.OnScroll(se);
		}

		/// <summary>
		/// Reads from ViewConfigStrip, while SetZoomBasis writes to DocumentWorkspace, so the pair
		/// carries the strip's zoom basis over to the workspace.
		/// </summary>
		internal static ZoomBasis GetZoomBasis(object i)
		{
			return ((ViewConfigStrip)i).ZoomBasis;
		}

		internal static void SetZoomBasis(object i, ZoomBasis new_value)
		{
			((DocumentWorkspace)i).ZoomBasis = new_value;
		}

		internal static VolePaintType.ScaleFactor GetScaleFactor(object i)
		{
			return ((ViewConfigStrip)i).ScaleFactor;
		}

		internal static void SetViewScaleFactor(object i, VolePaintType.ScaleFactor v)
		{
			((DocumentView)i).ScaleFactor = v;
		}

		internal static void UpdateWorkspaceRulerSelectionTinting(object i)
		{
			((DocumentWorkspace)i).UpdateRulerSelectionTinting();
		}

		internal static bool GetEnvironmentAntiAliasing(object i)
		{
			return ((AppEnvironment)i).AntiAliasing;
		}

		internal static void SetToolBarAntiAliasing(object i, bool new_value)
		{
			((ToolConfigStrip)i).AntiAliasing = new_value;
		}

		internal static void ViewZoomIn(object i)
		{
			((DocumentView)i).ZoomIn();
		}

		internal static void ViewZoomOut(object i)
		{
			((DocumentView)i).ZoomOut();
		}

		internal static void CallOnUnitsChanged(object i)
		{
			((AppWorkspace)i).OnUnitsChanged();
		}

		internal static void SetEnvironmentAlphaBlending(object i, bool new_value)
		{
			((AppEnvironment)i).AlphaBlending = new_value;
		}

		internal static object GetWorkspaceStatusText(object i)
		{
			return ((DocumentWorkspace)i).StatusText;
		}

		/// <summary>
		/// The object argument must be a string or null; what GetWorkspaceStatusText returns can be
		/// passed straight in.
		/// </summary>
		internal static void SetContextStatusText(object i, object j)
		{
			((WorkspaceStatusBar)i).ContextStatusText = (string)j;
		}

		internal static object GetWorkspaceStatusIcon(object i)
		{
			return ((DocumentWorkspace)i).StatusIcon;
		}

		internal static void SetContextStatusImage(object i, object j)
		{
			((WorkspaceStatusBar)i).ContextStatusImage = (ImageResource)j;
		}

		internal static void ViewSuspendRefresh(object i)
		{
			((DocumentView)i).SuspendRefresh();
		}

		internal static void SetDocumentDpuUnit(object i, MeasurementUnit j)
		{
			((Document)i).DpuUnit = j;
		}

		internal static void SetDocumentDpuX(object i, double j)
		{
			((Document)i).DpuX = j;
		}

		internal static void SetDocumentDpuY(object i, double j)
		{
			((Document)i).DpuY = j;
		}

		/// <summary>
		/// The object returned is whatever Layer.CreateBackgroundLayer builds from the two int
		/// arguments, passed through in the same order.
		/// </summary>
		internal static object CreateBackgroundLayer(int i, int j)
		{
			return Layer.CreateBackgroundLayer(i, j);
		}

		internal static void ShowErrorBox(object i, object j)
		{
			Utility.ErrorBox((IWin32Window)i, (string)j);
		}

		/// <summary>
		/// ArrayList.Add returns the index given to the new item; for a list already holding 3
		/// items the result is 3.
		/// </summary>
		internal static int AddToList(object i, object j)
		{
			return ((ArrayList)i).Add(j);
		}

		/// <summary>
		/// An index below 0 or at or past Count throws ArgumentOutOfRangeException from the
		/// ArrayList indexer.
		/// </summary>
		internal static object GetListItem(object i, int ndx)
		{
			return ((ArrayList)i)[ndx];
		}

		internal static void SetActiveLayer(object i, object j)
		{
			((DocumentWorkspace)i).ActiveLayer = (Layer)j;
		}

		/// <summary>
		/// The three object arguments are cast in order to string, FileType and SaveConfigToken, so
		/// swapping any two of them makes a cast fail.
		/// </summary>
		internal static void SetWorkspaceDocumentSaveOptions(object i, object j, object k, object l)
		{
			((DocumentWorkspace)i).SetDocumentSaveOptions((string)j, (FileType)k, (SaveConfigToken)l);
		}

		internal static void ClearHistory(object i)
		{
			((HistoryStack)i).ClearAll();
		}

		internal static void PushHistoryMemento(object i, object j)
		{
			((HistoryStack)i).PushNewMemento((HistoryMemento)j);
		}

		internal static void SetDocumentDirty(object i, bool j)
		{
			((Document)i).Dirty = j;
		}

		internal static void ViewResumeRefresh(object i)
		{
			((DocumentView)i).ResumeRefresh();
		}

		internal static int GetStringLength(object i)
		{
			return ((string)i).Length;
		}

		internal static void UpdateAllBaseForms()
		{
			PdnBaseForm.UpdateAllForms();
		}

		internal static object GetStatusBarProgress(object i)
		{
			return ((WorkspaceWidgets)i).StatusBarProgress;
		}

		internal static void ResetStatusBarProgress(object i)
		{
			((StatusBarProgress)i).ResetProgressStatusBar();
		}

		internal static void EraseStatusBarProgress(object i)
		{
			((StatusBarProgress)i).EraseProgressStatusBar();
		}

		internal static object GetDefaultCursor()
		{
			return Cursors.Default;
		}

		internal static void SetControlCursor(object i, object j)
		{
			((Control)i).Cursor = (Cursor)j;
		}

		internal static void AddWorkspaceToMruList(object i)
		{
			((DocumentWorkspace)i).AddToMruList();
		}

		internal static void SyncLayerThumbnails(object i)
		{
			((DocumentStrip)i).SyncThumbnails();
		}

		internal static object GetSavedWithVersion(object i)
		{
			return ((VolePaintType.Document)i).SavedWithVersion;
		}

		/// <summary>
		/// Uses System.Version ordering, which compares Major, then Minor, then Build, then
		/// Revision; for example 3.5.10 is less than 3.36.0 because 5 &lt; 36.
		/// </summary>
		internal static bool IsVersionLess(object i, object j)
		{
			return (Version)i < (Version)j;
		}

		internal static object GetCurrentVersion()
		{
			return VolePaintType.PdnInfo.GetVersion();
		}

		internal static int GetVersionMajor(object i)
		{
			return ((Version)i).Major;
		}

		internal static int GetVersionMinor(object i)
		{
			return ((Version)i).Minor;
		}

		/// <summary>
		/// System.Version reports -1 for Build when the version was created with only major and
		/// minor parts.
		/// </summary>
		internal static int GetVersionBuild(object i)
		{
			return ((Version)i).Build;
		}

		/// <summary>
		/// The int argument is the number of parts to print: 2 gives "3.36" for version 3.36.0. A
		/// count above the number of defined parts throws ArgumentException.
		/// </summary>
		internal static object VersionToString(object i, int j)
		{
			return ((Version)i).ToString(j);
		}

		/// <summary>
		/// Fills exactly two placeholders, {0} with j and {1} with k; a format that names {2} or
		/// higher throws FormatException.
		/// </summary>
		internal static object FormatString(object i, object j, object k)
		{
			return string.Format((string)i, j, k);
		}

		internal static double GetScreenAspect(object i)
		{
			return ((PdnBaseForm)i).ScreenAspect;
		}

		internal static double GetProgressPercent(object i)
		{
			return ((ProgressEventArgs)i).Percent;
		}

		internal static void SetStatusBarProgress(object i, double percent)
		{
			((StatusBarProgress)i).SetProgressStatusBar(percent);
		}

		/// <summary>
		/// Holds a target type name so that Matches can be passed as a predicate over ToolInfo
		/// values.
		/// </summary>
		private sealed class ToolTypeNameMatcher
		{
			public string defaultToolTypeName;

			/// <summary>
			/// Matches when the two names are equal after ignoring case under the invariant
			/// culture, so "PencilTool" matches "penciltool". If defaultToolTypeName was never set,
			/// it stays null and matches no non-null name.
			/// </summary>
			internal bool Matches(ToolInfo check)
			{
				if (string.Compare(
						defaultToolTypeName, 
						check.ToolType.Name,
						StringComparison.InvariantCultureIgnoreCase) == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}
	}
}
