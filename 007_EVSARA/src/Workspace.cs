using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VolePaintType;
using VolePaintType.SystemLayer;

namespace EVSARA
{
    /// <summary>A document's workspace: its view, tool, selection and history.</summary>
    public class VODM997809 : DocumentView
    {
        private VODM802866 tool;

        public event EventHandler StatusChanged;

        public event EventHandler ZoomBasisChanged;

        public VODM123057 AppWorkspace { get; set; }

        public Layer ActiveLayer { get; set; }

        public int ActiveLayerIndex
        {
            get { return Document == null ? -1 : Document.Layers.IndexOf(ActiveLayer); }
        }

        public bool EnableToolPulse { get; set; }

        public VODM186772 History { get; } = new VODM186772();

        public Selection Selection { get; } = new Selection();

        public string StatusText { get; set; }

        public ImageResource StatusIcon { get; set; }

        public ZoomBasis ZoomBasis { get; set; }

        public void SetTool(VODM802866 newTool)
        {
            tool = newTool;
        }

        public void SetToolFromType(Type toolType)
        {
            SetTool(toolType == null ? null : (VODM802866)Activator.CreateInstance(toolType));
        }

        public Type GetToolType()
        {
            return tool == null ? null : tool.GetType();
        }

        public HistoryFunctionResult ExecuteFunction(VODM910744 function)
        {
            return HistoryFunctionResult.Success;
        }

        public void PerformAction(VODM817720 action)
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
    public class VODM883656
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

        public VODM449165 BrushInfo { get; set; }

        public VODM017865 PenInfo { get; set; }

        public VODM550315 FontInfo { get; set; }

        public FontSmoothing FontSmoothing { get; set; }

        public TextAlignment TextAlignment { get; set; }

        public ShapeDrawType ShapeDrawType { get; set; }

        public VODM396015 GradientInfo { get; set; }

        public ResamplingAlgorithm ResamplingAlgorithm { get; set; }

        public ColorPickerClickBehavior ColorPickerClickBehavior { get; set; }

        public static VODM883656 GetDefaultAppEnvironment()
        {
            var environment = new VODM883656();
            environment.SetToDefaults();
            return environment;
        }

        public void SetToDefaults()
        {
            PrimaryColor = ColorBgra.Black;
            SecondaryColor = ColorBgra.White;
            AntiAliasing = true;
            AlphaBlending = true;
            Tolerance = 0.5f;
            BrushInfo = new VODM449165();
            PenInfo = new VODM017865 { Width = 2 };
            FontInfo = new VODM550315 { FontFamily = FontFamily.GenericSansSerif, Size = 12 };
            GradientInfo = new VODM396015();
        }

        /// <summary>Raises every …Changed event, so listeners reload all settings.</summary>
        public void PerformAllChanged()
        {
            foreach (EventHandler handler in new[] { PrimaryColorChanged, SecondaryColorChanged, AntiAliasingChanged, AlphaBlendingChanged,
                BrushInfoChanged, FontInfoChanged, FontSmoothingChanged, TextAlignmentChanged })
                handler?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A solid brush in the primary colour, or the secondary one when swapped.</summary>
        public Brush CreateBrush(bool swapColors)
        {
            return new SolidBrush((swapColors ? SecondaryColor : PrimaryColor).ToColor());
        }
    }

    /// <summary>The app's widgets: the floating forms and strips around the workspace.</summary>
    public class VODM148546
    {
        public VODM891552 ColorsForm { get; set; }
        public VODM353915 CommonActionsStrip { get; set; }
        public VODM959830 HistoryForm { get; set; }
        public VODM086162 LayerForm { get; set; }
        public VODM846967 StatusBarProgress { get; set; }
        public VODM225043 ToolConfigStrip { get; set; }
        public VODM755193 ToolsControl { get; set; }
        public Form ToolsForm { get; set; }
        public VODM213054 ViewConfigStrip { get; set; }
    }

    /// <summary>The view options strip: grid, rulers, units and zoom.</summary>
    public class VODM213054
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
    public class VODM392041 : ImageStrip
    {
        private readonly List<VODM997809> documents = new List<VODM997809>();

        public event EventHandler DocumentListChanged;

        public int DocumentCount
        {
            get { return documents.Count; }
        }

        public VODM997809[] DocumentList
        {
            get { return documents.ToArray(); }
        }

        public Image[] DocumentThumbnails
        {
            get { return new Image[documents.Count]; }
        }

        public int SelectedDocumentIndex { get; set; }

        public void AddDocumentWorkspace(VODM997809 workspace)
        {
            documents.Add(workspace);
            DocumentListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void RemoveDocumentWorkspace(VODM997809 workspace)
        {
            documents.Remove(workspace);
            DocumentListChanged?.Invoke(this, EventArgs.Empty);
        }

        public void SyncThumbnails()
        {
        }
    }

    /// <summary>The status bar.</summary>
    public class VODM809600
    {
        public ImageResource ContextStatusImage { get; set; }
        public string ContextStatusText { get; set; }
        public string CursorInfoText { get; set; }
        public string ImageInfoStatusText { get; set; }
    }

    /// <summary>The status bar's progress display.</summary>
    public class VODM846967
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
    public class VODM353915
    {
        public void SetButtonEnabled(CommonAction action, bool enabled)
        {
        }
    }

    /// <summary>The top tool bar: main menu and document strip.</summary>
    public class VODM521167
    {
        public Menus.VODM137132 MainMenu { get; set; }
        public VODM392041 DocumentStrip { get; set; }
    }

    /// <summary>The most-recently-used file list.</summary>
    public class VODM927897
    {
        public void SaveMruList()
        {
        }
    }

    /// <summary>The tools panel.</summary>
    public class VODM755193
    {
        public void SelectTool(Type toolType)
        {
            SelectTool(toolType, true);
        }

        public void SelectTool(Type toolType, bool raiseEvent)
        {
        }
    }

    /// <summary>The tool chooser.</summary>
    public class VODM357796
    {
        public void SelectTool(Type toolType, bool raiseEvent)
        {
        }
    }

    /// <summary>Describes a tool.</summary>
    public class VODM809456
    {
        public Type ToolType { get; set; }
    }

    /// <summary>A tool chooser item.</summary>
    public class VODM251283
    {
        public Type ToolType { get; set; }
    }
}
