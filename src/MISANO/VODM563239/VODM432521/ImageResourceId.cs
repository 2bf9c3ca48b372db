namespace MISANO.VODM563239.VODM432521
{
    /// <summary>
    /// Ids of the embedded images (394 is the tree's 13-pixel state strip).
    /// </summary>
    public enum ImageResourceId
    {
        MinusIcon,
        PlusIcon,
        CheckMark,
        RadioMark,
        SubMenuArrow
    }
}
