namespace VODM217913.VODM180172
{
	public partial class ArgumentsAttribute
	{
		/// <summary>The obfuscator's constructor proxy: a no-op.</summary>
		internal static void InitializeBase(object instance)
		{
		}
	}
}
