/*
 * Field-level attribute that only forwards its argument type to the ArgumentAttribute constructor
 * and adds no members of its own.
 */
using System;
using System.Runtime.CompilerServices;

namespace VODM217913.VODM180172
{
	[AttributeUsage(AttributeTargets.Field)]
	public class DefaultArgumentAttribute : ArgumentAttribute
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DefaultArgumentAttribute(ArgumentType type) : base(type)
		{
		}
	}
}
