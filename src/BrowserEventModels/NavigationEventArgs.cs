using System;

namespace BrowserEventModels
{
    /// <summary>
    /// Data of a navigation event raised by the shell explorer and workspace views.
    /// </summary>
    public class NavigationEventArgs : EventArgs
    {
    }
}
