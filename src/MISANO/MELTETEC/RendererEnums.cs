namespace MISANO.MELTETEC
{
    /// <summary>The ToolStrip themes RendererManager.CustomRender switches between.</summary>
    public enum Renderer
    {
        ColorDarkness,
        ColorHalloween,
        ColorIce,
        CustomPicture,
        Blood,
        Professional,
        System,
        ColorBlood
    }

    /// <summary>Highlight of drop-down items: the default value spans the whole item.</summary>
    public enum MenuHighlightType
    {
        NoColumn = 1
    }

    /// <summary>Where the shadow copy of a selected item's image is drawn.</summary>
    public enum MenuHighlightImageEffect
    {
        none,
        shadowupleft,
        shadowupright,
        shadowdownright,
        shadowdownleft
    }

    /// <summary>The side a menu-bar item's drop-down opens to.</summary>
    public enum MenuDropDownDirection
    {
        top,
        bottom,
        left,
        right
    }

    /// <summary>Tab state: the default value is the highlighted tab.</summary>
    public enum State
    {
        normal = 1
    }

    /// <summary>How the grip of a ToolStrip is drawn.</summary>
    public enum ToolStripGripHandleType
    {
        dotted,
        line,
        doubleline
    }
}
