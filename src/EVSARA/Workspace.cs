using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VolePaintType;
using VolePaintType.SystemLayer;

namespace EVSARA
{
    /// <summary>A document's workspace: its view, tool, selection and history.</summary>
    public class DocumentWorkspace : DocumentView
    {
        /// <summary>
        /// Null until a tool is set, and again after SetTool(null) or SetToolFromType(null).
        /// </summary>
        private VODM802866 tool;

        public event EventHandler StatusChanged;

        public event EventHandler ZoomBasisChanged;

        public AppWorkspace AppWorkspace { get; set; }

        public Layer ActiveLayer { get; set; }

        public int ActiveLayerIndex
        {
            // Reports -1 while there is no document, so callers check for it before indexing
            // Layers.
            get { return Document == null ? -1 : Document.Layers.IndexOf(ActiveLayer); }
        }

        public bool EnableToolPulse { get; set; }

        public HistoryStack History { get; } = new HistoryStack();

        public Selection Selection { get; } = new Selection();

        public string StatusText { get; set; }

        public ImageResource StatusIcon { get; set; }

        public ZoomBasis ZoomBasis { get; set; }

        public void SetTool(VODM802866 newTool)
        {
            // Only swaps the reference; the previous tool gets no call before it is dropped.
            tool = newTool;
        }

        public void SetToolFromType(Type toolType)
        {
            // A null type clears the tool. Any other type needs a public parameterless constructor
            // and must be assignable to VODM802866, or the create or the cast throws.
            SetTool(toolType == null ? null : (VODM802866)Activator.CreateInstance(toolType));
        }

        public Type GetToolType()
        {
            // Returns the runtime type, so passing it back to SetToolFromType builds a fresh
            // instance of the same tool.
            return tool == null ? null : tool.GetType();
        }

        public HistoryFunctionResult ExecuteFunction(HistoryFunction function)
        {
            return HistoryFunctionResult.Success;
        }

        public void PerformAction(DocumentWorkspaceAction action)
        {
        }

        public void AddToMruList()
        {
        }

        public void SetDocumentSaveOptions(string fileName, FileType fileType, SaveConfigToken saveConfigToken)
        {
        }

        public void UpdateRulerSelectionTinting()
        {
        }
    }

    /// <summary>The app environment: the current colours and drawing settings shared by the tools.</summary>
    public class AppEnvironment
    {
        public event EventHandler PrimaryColorChanged;
        public event EventHandler SecondaryColorChanged;
        public event EventHandler AntiAliasingChanged;
        public event EventHandler AlphaBlendingChanged;
        public event EventHandler BrushInfoChanged;
        public event EventHandler FontInfoChanged;
        public event EventHandler FontSmoothingChanged;
        public event EventHandler TextAlignmentChanged;

        public ColorBgra PrimaryColor { get; set; }

        public ColorBgra SecondaryColor { get; set; }

        public bool AntiAliasing { get; set; }

        public bool AlphaBlending { get; set; }

        public float Tolerance { get; set; }

        public BrushInfo BrushInfo { get; set; }

        public PenInfo PenInfo { get; set; }

        public FontInfo FontInfo { get; set; }

        public FontSmoothing FontSmoothing { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public ShapeDrawType ShapeDrawType { get; set; }

        public GradientInfo GradientInfo { get; set; }

        public ResamplingAlgorithm ResamplingAlgorithm { get; set; }

        public ColorPickerClickBehavior ColorPickerClickBehavior { get; set; }

        public static AppEnvironment GetDefaultAppEnvironment()
        {
            var environment = new AppEnvironment();
            // Each call returns a new instance, so changes to it never reach another environment.
            environment.SetToDefaults();
            return environment;
        }

        /// <summary>
        /// Raises no …Changed events; call PerformAllChanged afterwards if listeners must see the
        /// new values. FontSmoothing, TextAlignment, ShapeDrawType, ResamplingAlgorithm and
        /// ColorPickerClickBehavior keep whatever they held.
        /// </summary>
        public void SetToDefaults()
        {
            PrimaryColor = ColorBgra.Black;
            SecondaryColor = ColorBgra.White;
            AntiAliasing = true;
            AlphaBlending = true;
            Tolerance = 0.5f;
            BrushInfo = new BrushInfo();
            PenInfo = new PenInfo { Width = 2 };
            FontInfo = new FontInfo { FontFamily = FontFamily.GenericSansSerif, Size = 12 };
            GradientInfo = new GradientInfo();
        }

        /// <summary>Raises every …Changed event, so listeners reload all settings.</summary>
        public void PerformAllChanged()
        {
            // The array copies each delegate field first, so handlers added or removed while
            // listeners run only count on the next call. Events with no listener are null and are
            // skipped.
            foreach (EventHandler handler in new[] { PrimaryColorChanged, SecondaryColorChanged, AntiAliasingChanged, AlphaBlendingChanged,
                BrushInfoChanged, FontInfoChanged, FontSmoothingChanged, TextAlignmentChanged })
                handler?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A solid brush in the primary colour, or the secondary one when swapped.</summary>
        public Brush CreateBrush(bool swapColors)
        {
            // Each call returns a new SolidBrush that the caller owns and must dispose.
            return new SolidBrush((swapColors ? SecondaryColor : PrimaryColor).ToColor());
        }
    }

    /// <summary>The app's widgets: the floating forms and strips around the workspace.</summary>
    public class WorkspaceWidgets
    {
        public ColorsForm ColorsForm { get; set; }
        public CommonActionsStrip CommonActionsStrip { get; set; }
        public HistoryForm HistoryForm { get; set; }
        public LayerForm LayerForm { get; set; }
        public StatusBarProgress StatusBarProgress { get; set; }
        public ToolConfigStrip ToolConfigStrip { get; set; }
        public ToolsControl ToolsControl { get; set; }
        public Form ToolsForm { get; set; }
        public ViewConfigStrip ViewConfigStrip { get; set; }
    }

    /// <summary>The view options strip: grid, rulers, units and zoom.</summary>
    public class ViewConfigStrip
    {
        public bool DrawGrid { get; set; }
        public bool RulersEnabled { get; set; }
        public ScaleFactor ScaleFactor { get; set; }
        public MeasurementUnit Units { get; set; }
        public ZoomBasis ZoomBasis { get; set; }

        public void SuspendEvents()
        {
        }

        public void ResumeEvents()
        {
        }
    }

    /// <summary>The strip of open documents.</summary>
    public class DocumentStrip : ImageStrip
    {
        private readonly List<DocumentWorkspace> documents = new List<DocumentWorkspace>();

        public event EventHandler DocumentListChanged;

        public int DocumentCount
        {
            get { return documents.Count; }
        }

        public DocumentWorkspace[] DocumentList
        {
            // Returns a copy, so callers may iterate it while workspaces are added or removed.
            get { return documents.ToArray(); }
        }

        public Image[] DocumentThumbnails
        {
            // The length always equals DocumentCount, and every entry is null.
            get { return new Image[documents.Count]; }
        }

        /// <summary>
        /// Stored as given; AddDocumentWorkspace and RemoveDocumentWorkspace leave it unchanged.
        /// </summary>
        public int SelectedDocumentIndex { get; set; }

        public void AddDocumentWorkspace(DocumentWorkspace workspace)
        {
            // There is no duplicate check, so the same workspace can be added twice. The event
            // fires after the list has changed.
            documents.Add(workspace);
            DocumentListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveDocumentWorkspace(DocumentWorkspace workspace)
        {
            // Removes only the first match. An absent workspace leaves the list as it is, yet the
            // event still fires.
            documents.Remove(workspace);
            DocumentListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SyncThumbnails()
        {
        }
    }

    /// <summary>The status bar.</summary>
    public class WorkspaceStatusBar
    {
        public ImageResource ContextStatusImage { get; set; }
        public string ContextStatusText { get; set; }
        public string CursorInfoText { get; set; }
        public string ImageInfoStatusText { get; set; }
    }

    /// <summary>The status bar's progress display.</summary>
    public class StatusBarProgress
    {
        public void SetProgressStatusBar(double percent)
        {
        }

        public void ResetProgressStatusBar()
        {
        }

        public void EraseProgressStatusBar()
        {
        }
    }

    /// <summary>The common actions strip (new, open, save…).</summary>
    public class CommonActionsStrip
    {
        public void SetButtonEnabled(CommonAction action, bool enabled)
        {
        }
    }

    /// <summary>The top tool bar: main menu and document strip.</summary>
    public class WorkspaceToolBar
    {
        public Menus.WorkspaceMainMenu MainMenu { get; set; }
        public DocumentStrip DocumentStrip { get; set; }
    }

    /// <summary>The most-recently-used file list.</summary>
    public class MruFileList
    {
        public void SaveMruList()
        {
        }
    }

    /// <summary>The tools panel.</summary>
    public class ToolsControl
    {
        public void SelectTool(Type toolType)
        {
            // This overload always raises the selection event.
            SelectTool(toolType, true);
        }

        public void SelectTool(Type toolType, bool raiseEvent)
        {
        }
    }

    /// <summary>The tool chooser.</summary>
    public class ToolChooser
    {
        public void SelectTool(Type toolType, bool raiseEvent)
        {
        }
    }

    /// <summary>Describes a tool.</summary>
    public class ToolInfo
    {
        public Type ToolType { get; set; }
    }

    /// <summary>A tool chooser item.</summary>
    public class ToolChooserItem
    {
        public Type ToolType { get; set; }
    }
}
