namespace Scheduling
{
	/// <summary>
	/// An item a day log records.
	/// </summary>
	public class PassingItem
	{
	}
}
