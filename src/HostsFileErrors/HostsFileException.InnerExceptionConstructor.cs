using System;

namespace HostsFileErrors
{
	internal partial class HostsFileException
	{
		/// <summary>
		/// Stores the field the error is about next to the exception that caused it.
		/// </summary>
		public HostsFileException(string message, VODM217913.VODM180172.ErrorField field, Exception inner) : base(message, inner)
		{
			errorField = field;
		}
	}
}
