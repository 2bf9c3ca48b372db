namespace QuickAccessToolbar
{
	/// <summary> Supplies the buttons a ribbon's quick access toolbar starts with. </summary>
	public abstract class RibbonToolbarBase
	{
		public abstract Lorvoza.Ribbon.IQuickAccessToolbarButton[] QATButtons { get; }
	}
}
