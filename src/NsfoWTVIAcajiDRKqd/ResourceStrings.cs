namespace NsfoWTVIAcajiDRKqd
{
	/// <summary>The obfuscator's numeric-key string getter. The strings are hidden: every id gives string.Empty.</summary>
	internal static class ResourceStrings
	{
		internal static string zkPKcLtbo4(int id)
		{
			return string.Empty;
		}
	}
}

/// <summary>The same getter, as called unqualified by part 004's files.</summary>
internal static class ResourceStrings
{
	internal static string zkPKcLtbo4(int id)
	{
		return NsfoWTVIAcajiDRKqd.ResourceStrings.zkPKcLtbo4(id);
	}
}
