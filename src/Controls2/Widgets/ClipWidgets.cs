namespace Controls2.Widgets
{
    /// <summary>
    /// A widget App.Configuration.MainView declares (its screen has no layout code).
    /// </summary>
    public class ClipMarker
    {
    }

    /// <summary>
    /// A widget App.Configuration.MainView declares (its screen has no layout code).
    /// </summary>
    public class ClipSlider
    {
    }
}
