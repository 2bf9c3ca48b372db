/*
 * Static helpers that pick one of two values by a flag and convert rectangles between integer and
 * floating-point form; every member is marked so the JIT never inlines it.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Snippets
{
	/// <summary>Conditional value selection and rectangle conversion helpers.</summary>
	internal class ConditionalHelpers
	{
		/// <summary>
		/// Each Choose method returns b when a is true, else c; unlike the ?: operator, the caller
		/// evaluates both arguments before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static Object ChooseObject(Boolean a, Object b, Object c) { return a? b: c; }
		[MethodImpl(MethodImplOptions.NoInlining)] public static Int32 ChooseInt32(Boolean a, Int32 b, Int32 c) { return a? b: c; }
		[MethodImpl(MethodImplOptions.NoInlining)] public static Single ChooseSingle(Boolean a, Single b, Single c) { return a? b: c; }
		[MethodImpl(MethodImplOptions.NoInlining)] public static String ChooseString(Boolean a, String b, String c) { return a? b: c; }
		[MethodImpl(MethodImplOptions.NoInlining)] public static Boolean ChooseBoolean(Boolean a, Boolean b, Boolean c) { return a? b: c; }
		/// <summary>
		/// Casts truncate toward zero: X 2.7 becomes 2, Width 3.9 becomes 3.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] public static Rectangle ToRectangle(RectangleF a) { return new Rectangle((Int32)a.X, (Int32)a.Y, (Int32)a.Width, (Int32)a.Height); }
		[MethodImpl(MethodImplOptions.NoInlining)] public static RectangleF ToRectangleF(Rectangle a) { return new RectangleF(a.X, a.Y, a.Width, a.Height); }
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ConditionalHelpers()
		{
		}
	}
}
