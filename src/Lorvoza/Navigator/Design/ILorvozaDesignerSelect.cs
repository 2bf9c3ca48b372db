namespace Lorvoza.Navigator.Design
{
	/// <summary>
	/// Declares no members, so the type itself is all it offers to its implementers.
	/// </summary>
	public interface ILorvozaDesignerSelect
	{
	}
}
