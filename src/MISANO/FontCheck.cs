/*
 * Checks whether a named font family offers a given style, and holds strings fetched by numeric id
 * through GetString. IsStyleInstalled builds a FontFamily from the name, asks IsStyleAvailable,
 * and disposes the family in a finally block whatever the outcome. A name that FontFamily rejects
 * with ArgumentException yields false instead of an exception. The static constructor fills
 * FirstEntry and LastEntry from the same ids used for the first and last elements of each
 * instance's names array, so the static pair and every new array start out matching.
 */
using System;
using System.CodeDom.Compiler;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;

namespace MISANO
{
	public class FontCheck
	{
		/// <summary>
		/// Filled per instance by the constructor with five strings looked up by id.
		/// </summary>
		private string[] names;

		private static string firstEntry;

		private static string lastEntry;

		public static string FirstEntry
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return firstEntry;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				firstEntry = value;
			}
		}

		public static string LastEntry
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return lastEntry;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				lastEntry = value;
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public bool IsStyleInstalled(string fontFamilyName, FontStyle fontStyle)
		{
			bool result;
			try
			{
				FontFamily fontFamily = new FontFamily(fontFamilyName);
				try
				{
					result = IsStyleAvailable(fontFamily, fontStyle);
				}
				finally
				{
					if (fontFamily != null)
					{
						DisposeObject(fontFamily);
					}
				}
			}
			catch (ArgumentException)
			{
				// Only ArgumentException is turned into false, whether it comes from building the
				// family or from the style query. Any other exception type reaches the caller,
				// after the finally block has disposed the family.
				result = false;
			}
			return result;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FontCheck()
		{
			names = new string[5]
			{
				GetString(819418),
				GetString(827432),
				GetString(827446),
				GetString(827462),
				GetString(827496)
			};
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		static FontCheck()
		{
			firstEntry = GetString(819418);
			lastEntry = GetString(827496);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static bool IsStyleAvailable(object family, FontStyle style)
		{
			return ((FontFamily)family).IsStyleAvailable(style);
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object target)
		{
			((IDisposable)target).Dispose();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static string GetString(int id)
		{
			return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
		}
	}
}
