namespace Lorvoza.Navigator.Design
{
	public interface ILorvozaDesignerSelect
	{
		bool CanPaint { get; }

		void SelectParentControl();
	}
}
