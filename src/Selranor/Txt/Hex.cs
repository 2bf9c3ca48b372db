namespace Selranor.Txt
{
	public static class Hex
	{
		/// <summary>
		/// The text cut to at most <paramref name="length"/> characters; shorter text comes back whole.
		/// </summary>
		public static string Clip(string text, int length)
		{
			return text.Length > length ? text.Substring(0, length) : text;
		}
	}
}
