using System;

namespace MISANO
{
	/// <summary>
	/// Event data that carries five untyped values. Each value can be replaced after construction
	/// through its property, so a handler can change what a later handler sees.
	/// </summary>
	public class VODM379535 : EventArgs
	{
		private object first;

		private object second;

		private object third;

		private object fourth;

		private object fifth;

		/// <summary>
		/// Wraps the value passed as arg1. No type or null check is made on get or set.
		/// </summary>
		public object VODM944153
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return first;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				first = value;
			}
		}

		/// <summary>
		/// Wraps the value passed as arg2.
		/// </summary>
		public object VODM222893
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return second;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				second = value;
			}
		}

		/// <summary>
		/// Wraps the value passed as arg3.
		/// </summary>
		public object VODM635681
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return third;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				third = value;
			}
		}

		/// <summary>
		/// Wraps the value passed as arg4.
		/// </summary>
		public object VODM869089
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return fourth;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				fourth = value;
			}
		}

		/// <summary>
		/// Wraps the value passed as arg5.
		/// </summary>
		public object VODM562058
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return fifth;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				fifth = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public VODM379535(object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			// Arguments map to fields by position, so callers must keep this order.
			first = arg1;
			second = arg2;
			third = arg3;
			fourth = arg4;
			fifth = arg5;
		}
	}
}
