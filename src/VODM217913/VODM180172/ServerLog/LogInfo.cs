namespace VODM217913.VODM180172.ServerLog
{
	/// <summary>Log data of one request or response, carried by RequestEventArgs.</summary>
	public class LogInfo
	{
	}
}
