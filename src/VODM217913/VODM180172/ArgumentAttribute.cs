using System;

namespace VODM217913.VODM180172
{
	/// <summary>Kind of a command-line argument (the parser that reads them is not part of the code).</summary>
	public enum ArgumentType
	{
	}

	/// <summary>Marks a field as a command-line argument of the given kind.</summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ArgumentAttribute : Attribute
	{
		public ArgumentAttribute(ArgumentType type)
		{
		}
	}
}
