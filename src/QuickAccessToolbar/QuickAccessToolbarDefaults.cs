/*
 * Toolbar subclass whose quick access button array is always null, not empty.
 */
namespace QuickAccessToolbar
{
	internal class QuickAccessToolbarDefaults : RibbonToolbarBase
	{
		public override Lorvoza.Ribbon.IQuickAccessToolbarButton[] QATButtons
		{
			get
			{
				return null;
			}
		}
	}
}
