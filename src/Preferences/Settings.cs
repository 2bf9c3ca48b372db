namespace Preferences
{
    /// <summary>
    /// Settings App.Configuration.MainView holds.
    /// </summary>
    public class SettingsMap
    {
    }

    /// <summary>
    /// Settings App.Configuration.MainView holds.
    /// </summary>
    public class ViewOptions
    {
    }
}
