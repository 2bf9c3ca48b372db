/*
 * Provides static helpers for prefixed text encoding and decoding, digest formatting, and sizing a
 * fill item on a ToolStrip. The public methods pass each string and control operation through
 * small object-typed wrappers that cast their arguments and call the framework member. EncodeText
 * and DecodeText share EncodedPrefix. The static constructor loads EncodedPrefix from the string
 * table after type and instance setup, so it is set before any static member runs.
 */
using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Layout;

namespace Utilities
{
	public partial class CommonFunctions
	{
		public static string EncodedPrefix;

		/// <summary>
		/// Trims the text first, so surrounding whitespace is never encoded. Passes the prefix and
		/// the TextCodec.Encode result as the two arguments of the format string at table entry 0.
		/// Null text throws from Trim.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string EncodeText(string text)
		{
			text = (string)TrimText(text);
			return (string)FormatText(GetString(0), EncodedPrefix, TextCodec.Encode(text, false));
		}

		/// <summary>
		/// Returns the text unchanged when the prefix is absent, or an empty string if
		/// prefixRequired is set.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string DecodeText(string text, bool prefixRequired = false)
		{
			int index = IndexOfText(text, EncodedPrefix);
			if (prefixRequired && index == -1)
			{
				return string.Empty;
			}
			if (index == -1)
			{
				return text;
			}
			// Decoding starts right after the first occurrence of the prefix and drops anything
			// before it. For example, a 2-character prefix found at index 3 starts decoding at
			// index 5.
			return TextCodec.Decode((string)SubstringFrom(text, index + TextLength(EncodedPrefix)), false);
		}

		/// <summary>
		/// Trims, passes the text to TextCodec.Digest with 32 as its second argument, and inserts
		/// the result into the one-argument format string at table entry 16.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string FormatDigest(string text)
		{
			text = (string)TrimText(text);
			return (string)FormatText(GetString(16), TextCodec.Digest(text, 32));
		}

		/// <summary>
		/// Returns the ToolStrip width minus the widths of every item except tsiFill. Items listed
		/// in hideableItems are skipped only while hidden, and unlisted items count even when
		/// invisible. For example, a 300-wide strip with items of 50 and 40, tsiFill, and a hidden
		/// hideable item of 30 gives 300 - 90 = 210. The result goes negative when the items
		/// overflow the strip.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static int GetFillWidth(ToolStrip ts, ToolStripItem tsiFill, params ToolStripItem[] hideableItems)
		{
			int usedWidth = 0;
			IEnumerator enumerator = (IEnumerator)GetItemEnumerator(GetItems(ts));
			try
			{
				while (MoveNext(enumerator))
				{
					ToolStripItem item = (ToolStripItem)GetCurrent(enumerator);
					if (hideableItems != null && hideableItems.Contains(item) && !IsItemVisible(item))
					{
						continue;
					}
					if (item == tsiFill)
					{
						continue;
					}
					usedWidth += GetItemWidth(item);
				}
			}
			finally
			{
				// Disposes the enumerator if it supports IDisposable, as foreach would.
				IDisposable disposable = enumerator as IDisposable;
				if (disposable != null)
				{
					DisposeObject(disposable);
				}
			}
			return GetControlWidth(ts) - usedWidth;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CommonFunctions()
		{
			PrepareInstance();
			InitializeInstance(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static CommonFunctions()
		{
			PrepareType();
			PrepareInstance();
			EncodedPrefix = (string)GetString(66);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimText(object a)
		{
			return ((string)a).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetString(int a)
		{
			return StringStore.StringTable.GetString(a);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatText(object a, object b, object c)
		{
			return string.Format((string)a, b, c);
		}

		/// <summary>
		/// Uses string.IndexOf(string), which compares using the current culture.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int IndexOfText(object a, object b)
		{
			return ((string)a).IndexOf((string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int TextLength(object a)
		{
			return ((string)a).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringFrom(object a, int b)
		{
			return ((string)a).Substring(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatText(object a, object b)
		{
			return string.Format((string)a, b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItems(object a)
		{
			return ((ToolStrip)a).Items;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetItemEnumerator(object a)
		{
			return ((ArrangedElementCollection)a).GetEnumerator();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrent(object a)
		{
			return ((IEnumerator)a).Current;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsItemVisible(object a)
		{
			return ((ToolStripItem)a).Visible;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetItemWidth(object a)
		{
			return ((ToolStripItem)a).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool MoveNext(object a)
		{
			return ((IEnumerator)a).MoveNext();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object a)
		{
			((IDisposable)a).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetControlWidth(object a)
		{
			return ((Control)a).Width;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrepareInstance()
		{
			RuntimeSupport.InstanceSetup.Run();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void PrepareType()
		{
			RuntimeSupport.TypeSetup.Run();
		}
	}
}
