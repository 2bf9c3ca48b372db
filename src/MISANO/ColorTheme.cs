namespace MISANO
{
    /// <summary>The colour themes (VODM133380.ThemeIndex holds the current one), in the order 003 lists them.</summary>
    public enum ColorTheme
    {
        Blue,
        Brown,
        Green,
        Orange,
        Purple,
        Red,
        DeepBlue,
        Warmth,
        Mist,
        Black,
        Forest,
        Gloss,
        Sundance,
        CtBlack,
        CtBlue,
        CtWhite,
        CtOrgn,
        CtPurl,
        CtGreen
    }
}
