namespace App
{
    /// <summary>
    /// Drawing style shared by the controls, palettes and forms of App.*.
    /// </summary>
    public enum VisualStyle
    {
        Default,
        Classic,
        Native,
        Standard,
        Themed,
        ThemedFlat,
        ThemedGradient,
        Accent1,
        Accent2,
        Accent3,
        Accent4,
        Accent5,
        Accent6,
        Accent7,
        Accent8,
        Office2007Blue
    }
}
