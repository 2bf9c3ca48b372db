namespace Lorvoza.Ribbon
{
	/// <summary> A button of a ribbon's quick access toolbar. </summary>
	public interface IQuickAccessToolbarButton
	{
	}
}
