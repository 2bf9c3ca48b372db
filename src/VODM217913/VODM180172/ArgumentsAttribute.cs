/*
 * Marks a class with optional help text that can be read or replaced, while HasHelpText reports
 * whether any has been set.
 */
using System;
using System.Runtime.CompilerServices;

namespace VODM217913.VODM180172
{
	[AttributeUsage(AttributeTargets.Class)]
	public partial class ArgumentsAttribute : Attribute
	{
		private string helpText;

		public bool HasHelpText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Only null counts as absent, so an empty string assigned to HelpText still makes
				// this return true.
				return helpText != null;
			}
		}

		public string HelpText
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return helpText;
			}
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				helpText = value;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public ArgumentsAttribute()
		{
			InitializeBase(this);
		}
	}
}
