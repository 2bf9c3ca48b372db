using System;

namespace Lorvoza.Navigator
{
	/// <summary>
	/// Both classes carry nothing beyond EventArgs.
	/// </summary>
	public class LorvozaPageEventArgs : EventArgs
	{
	}

	public class LorvozaPageFlagsEventArgs : EventArgs
	{
	}
}
