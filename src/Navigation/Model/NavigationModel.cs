namespace Navigation.Model
{
    /// <summary>
    /// A navigation object App.Configuration.MainView holds.
    /// </summary>
    public class RouteNode
    {
    }

    /// <summary>
    /// A navigation object App.Configuration.MainView holds.
    /// </summary>
    public class NavigationContext
    {
    }

    /// <summary>
    /// A navigation object App.Configuration.MainView holds.
    /// </summary>
    public class ViewerHost
    {
    }
}
