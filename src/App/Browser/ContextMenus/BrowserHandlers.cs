namespace App.Browser.ContextMenus
{
    /// <summary>
    /// Handler slots that VODM880184.HandlerRegistry holds for every browser tab; nothing fills them here.
    /// </summary>
    public class BrowserTabHost
    {
    }

    public class ContextMenuHandler
    {
    }

    public class LoadHandler
    {
    }

    public class KeyboardShortcutHandler
    {
    }

    public class RequestHandler
    {
    }
}
