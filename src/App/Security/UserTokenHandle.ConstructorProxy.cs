namespace App.Security
{
	internal sealed partial class UserTokenHandle
	{
		/// <summary>The obfuscator's constructor proxy: a no-op.</summary>
		internal static void InitializeBase(object instance)
		{
		}
	}
}
