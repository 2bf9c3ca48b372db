using System;
using System.Runtime.CompilerServices;

namespace HostsFileErrors
{
	internal partial class HostsFileException : Exception
	{
		private VODM217913.VODM180172.ErrorField errorField;

		/// <summary>
		/// Chains to the constructor that takes an inner exception, passing null, and then runs
		/// EnsureInitialized.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public HostsFileException(string message, VODM217913.VODM180172.ErrorField field) : this(message, field, null)
		{
			EnsureInitialized();
		}

		/// <summary>
		/// Returns the field stored with this error, which SetErrorField can replace after
		/// construction.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public VODM217913.VODM180172.ErrorField GetErrorField()
		{
			return errorField;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		[SpecialName]
		public void SetErrorField(VODM217913.VODM180172.ErrorField field)
		{
			errorField = field;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void EnsureInitialized()
		{
			RuntimeSupport.Bootstrap.RXypwv3zyoqSt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}
	}
}
