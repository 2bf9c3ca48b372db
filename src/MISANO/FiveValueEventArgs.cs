/*
 * Carries five untyped values as the payload of an event. Each value has its own field, which the
 * constructor sets and matching properties read or replace later. Arg1 to Arg5 follow constructor
 * argument order, so a handler must know which position holds which value and cast it.
 */
using System;

namespace MISANO
{
	public class FiveValueEventArgs : EventArgs
	{
		/// <summary>
		/// Typed as object, so any value or null is accepted. Value types are boxed on the way in,
		/// and a handler must unbox them with the matching type.
		/// </summary>
		private object first;

		private object second;

		private object third;

		private object fourth;

		private object fifth;

		public object Arg1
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

		public object Arg2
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

		public object Arg3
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

		public object Arg4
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

		public object Arg5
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

		/// <summary>
		/// Arguments are stored without checks, so nulls pass through unchanged and a reader gets
		/// back exactly what was passed.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FiveValueEventArgs(object arg1, object arg2, object arg3, object arg4, object arg5)
		{
			first = arg1;
			second = arg2;
			third = arg3;
			fourth = arg4;
			fifth = arg5;
		}
	}
}
