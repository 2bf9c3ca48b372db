using System.Drawing;

namespace Ui
{
	/// <summary>Fonts as part 004 asks for them: MISANO's font cache.</summary>
	internal static class FontFactory
	{
		internal static Font CreateFont(string familyName, float size, FontStyle style, GraphicsUnit unit, byte charSet)
		{
			return MISANO.VODM287856.VODM581038(familyName, size, style, unit, charSet);
		}
	}
}
