namespace VODM217913.VODM180172
{
	/// <summary>The field a HostsFileException is about (its members are not named anywhere in the code).</summary>
	public enum ErrorField
	{
	}
}
