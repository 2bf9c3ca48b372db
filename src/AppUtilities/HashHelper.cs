namespace AppUtilities
{
	/// <summary>The compiler's string hash for string switches (FNV-1a, 32 bits).</summary>
	internal static class HashHelper
	{
		internal static uint ComputeStringHash(string text)
		{
			uint hash = 2166136261u;
			if (text != null)
			{
				for (int i = 0; i < text.Length; i++)
				{
					hash = (text[i] ^ hash) * 16777619u;
				}
			}
			return hash;
		}
	}
}
