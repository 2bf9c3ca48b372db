using System.Runtime.CompilerServices;

namespace Localization
{
	internal sealed partial class StringResources
	{
		private static readonly object instanceLock = new object();

		/// <summary>The obfuscator's constructor proxy: a no-op.</summary>
		internal static void InitializeBase(object instance)
		{
		}

		/// <summary>The shared instance, made on first use.</summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetOrCreateInstance()
		{
			lock (instanceLock)
			{
				if (instance == null)
				{
					instance = new StringResources();
				}
				return instance;
			}
		}
	}
}
