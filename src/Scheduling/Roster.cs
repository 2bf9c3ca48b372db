namespace Scheduling
{
	/// <summary>
	/// Owner of operating windows; Changed is called whenever one of its windows changes.
	/// </summary>
	public class Roster
	{
		public System.Action Changed;
	}
}
