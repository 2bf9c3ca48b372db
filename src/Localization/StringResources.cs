/*
 * Looks up named strings from a ResourceManager held by a shared StringResources object, and can
 * format them with arguments. The public static members get that object through GetInstance. They
 * then reach the ResourceManager and the string APIs only through small internal wrappers that
 * take and return object. The constructor runs Initialize and InitializeBase before it builds the
 * ResourceManager, whose base name comes from GetResourceById.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Localization
{
	internal sealed partial class StringResources
	{
		private static object instance;

		/// <summary>
		/// Typed as object but holds the ResourceManager set once in the constructor; readers cast
		/// it back before use.
		/// </summary>
		private readonly object resourceManager;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal StringResources()
		{
			Initialize();
			InitializeBase(this);
			Assembly assembly = GetTypeOf(this).Assembly;
			// The resource set's base name is itself fetched by numeric id instead of being
			// written inline.
			string baseName = (string)GetResourceById(27456);
			this.resourceManager = new ResourceManager(baseName, assembly);
		}

		private static CultureInfo Culture
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// A null culture makes ResourceManager.GetString use the current UI culture.
				return null;
			}
		}

		public static ResourceManager ResourceManager
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				// Unlike the lookup methods, this does not check for a null instance, so a null
				// instance throws NullReferenceException here.
				return (ResourceManager)((StringResources)GetInstance()).resourceManager;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetString2(object name)
		{
			StringResources resources = (StringResources)GetInstance();
			if (resources == null)
			{
				// When no shared instance is available, callers get null instead of an exception.
				return null;
			}
			return (string)GetResourceString(resources.resourceManager, name, GetCulture());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string GetFormattedString(object name, params object[] args)
		{
			StringResources resources = (StringResources)GetInstance();
			if (resources == null)
			{
				return null;
			}
			string text = (string)GetResourceString(resources.resourceManager, name, GetCulture());
			if (args == null || args.Length == 0)
			{
				// With no arguments the text is returned as is, so braces in it are never parsed
				// as format items.
				return text;
			}
			for (int index = 0; index < args.Length; index++)
			{
				string argument = args[index] as string;
				// Strings longer than 1024 characters are cut to their first 1021 and given the
				// suffix from resource 27524, so a 2000-character argument becomes 1021 characters
				// plus that suffix. A caller that passes its own array sees the change in that
				// array.
				if (argument != null && GetLength(argument) > 1024)
				{
					args[index] = Concatenate(SubstringOf(argument, 0, 1021), GetResourceById(27524));
				}
			}
			if (IsEmptyString(text))
			{
				// A missing or empty resource yields an empty string and never reaches
				// string.Format with null text.
				return string.Empty;
			}
			// Lookup used the UI culture through a null culture, but formatting uses
			// CurrentCulture, so numbers and dates follow regional settings.
			return (string)FormatString(GetCurrentCulture(), text, args);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
			RuntimeSupport.Bootstrap.RXypwv3zyoqSt();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeOf(object b)
		{
			return b.GetType();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceById(int b)
		{
			return ResourceStrings.zkPKcLtbo4(b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetInstance()
		{
			return GetOrCreateInstance();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCulture()
		{
			return Culture;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceString(object b, object e, object i)
		{
			return ((ResourceManager)b).GetString((string)e, (CultureInfo)i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetLength(object b)
		{
			return ((string)b).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object SubstringOf(object b, int e, int i)
		{
			return ((string)b).Substring(e, i);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object Concatenate(object b, object e)
		{
			return string.Concat((string)b, (string)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool IsEmptyString(object b)
		{
			return string.IsNullOrEmpty((string)b);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetCurrentCulture()
		{
			return CultureInfo.CurrentCulture;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object FormatString(object b, object e, object i)
		{
			return string.Format((IFormatProvider)b, (string)e, (object[])i);
		}
	}
}
