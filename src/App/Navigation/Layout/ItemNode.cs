namespace App.Navigation.Layout
{
    /// <summary>
    /// A node Rendering.PaletteBuilder draws as an item.
    /// </summary>
    public class ItemNode
    {
    }
}
