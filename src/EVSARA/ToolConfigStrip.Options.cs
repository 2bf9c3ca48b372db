using System;
using VolePaintType;
using VolePaintType.SystemLayer;

namespace EVSARA
{
    // The option groups the tool options strip offers; no member of them is named in 007.
    public interface VODM947706 { }
    public interface VODM176858 { }
    public interface VODM858910 { }
    public interface VODM712777 { }
    public interface VODM728583 { }
    public interface VODM993049 { }
    public interface VODM362991 { }
    public interface VODM020995 { }
    public interface VODM074708 { }
    public interface VODM904324 { }

    /// <summary>The tool options strip's settings, loaded from the app environment.</summary>
    public partial class ToolConfigStrip
    {
        private ToolBarConfigItems toolBarConfigItems;

        public event EventHandler ResamplingAlgorithmChanged;

        /// <summary>Names of the installed fonts, filled on a worker thread; null until then.</summary>
        private string[] fontNames;

        public ToolBarConfigItems ToolBarConfigItems
        {
            get { return toolBarConfigItems; }
            set { toolBarConfigItems = value; }
        }

        public bool AlphaBlending { get; set; }
        public bool AntiAliasing { get; set; }
        public BrushInfo BrushInfo { get; set; }
        public PenInfo PenInfo { get; set; }
        public FontInfo FontInfo { get; set; }
        public FontSmoothing FontSmoothing { get; set; }
        public TextAlignment FontAlignment { get; set; }
        public ShapeDrawType ShapeDrawType { get; set; }
        public GradientInfo GradientInfo { get; set; }
        public float Tolerance { get; set; }
        public ColorPickerClickBehavior ColorPickerClickBehavior { get; set; }
        public ResamplingAlgorithm ResamplingAlgorithm { get; set; }

        protected void OnBrushChanged() { }
        protected void OnShapeDrawTypeChanged() { }
        protected void OnFontInfoChanged() { }
        protected void OnPenChanged() { }
        protected void OnAlphaBlendingChanged() { }
        protected void OnAntiAliasingChanged() { }
        protected void OnFontSmoothingChanged() { }
        protected void OnTextAlignmentChanged() { }

        /// <summary>The text options need the font list, and it is not loaded yet.</summary>
        private bool IsTextSetupReady()
        {
            // Stays true until the worker queued by ApplyTextSetup has assigned the array.
            return fontNames == null;
        }

        /// <summary>Loads the font names off the UI thread.</summary>
        private void ApplyTextSetup()
        {
            // The callback runs later on a thread-pool thread and writes fontNames with no lock.
            // Other threads can see null until it finishes.
            QueueWorkItem(new System.Threading.WaitCallback(state =>
            {
                // The cast holds only because GetFontFamilies returns FontFamily.Families, which
                // is a FontFamily array.
                var families = (System.Drawing.FontFamily[])GetFontFamilies();
                // ConvertAll keeps the count and order of the families array.
                fontNames = Array.ConvertAll(families, family => (string)GetFontFamilyName(family));
            }), null);
        }

        /// <summary>
        /// environment must not be null. Every setting is assigned directly, and none of the
        /// On...Changed methods runs here.
        /// </summary>
        public void LoadFromAppEnvironment(AppEnvironment environment)
        {
            AlphaBlending = environment.AlphaBlending;
            AntiAliasing = environment.AntiAliasing;
            BrushInfo = environment.BrushInfo;
            PenInfo = environment.PenInfo;
            FontInfo = environment.FontInfo;
            FontSmoothing = environment.FontSmoothing;
            FontAlignment = environment.TextAlignment;
            ShapeDrawType = environment.ShapeDrawType;
            GradientInfo = environment.GradientInfo;
            Tolerance = environment.Tolerance;
            ColorPickerClickBehavior = environment.ColorPickerClickBehavior;
            ResamplingAlgorithm = environment.ResamplingAlgorithm;
        }
    }
}
