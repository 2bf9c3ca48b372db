/*
 * Holds a browser control and three API objects, and maps chrome-extension URLs to files under the
 * application folder. The constructor only stores the control, so management, extension and
 * runtime stay null until assigned through their setters.
 */
using System;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using System.Runtime.CompilerServices;

public class chrome
{
    private ChromiumWebBrowser chromium;
    private management _management;

    private extension _extension;

    private runtime _runtime;

    public management management
    {
        get
        {
            return _management;
        }

        set
        {
            _management = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)] 
    public chrome(ChromiumWebBrowser p)
    {
        chromium = p;
    }

    [MethodImpl(MethodImplOptions.NoInlining)] 
    public string openabout()
    {
        return "";
    }

    public extension extension
    {
        get
        {
            return _extension;
        }

        set
        {
            _extension = value;
        }
    }

    public runtime runtime
    {
        get
        {
            return _runtime;
        }

        set
        {
            _runtime = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)] 
    public void OnFrameLoadEnd(object sender, FrameLoadEndEventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)] 
    public string getURL(string path)
    {
        // The prefix test runs on a trimmed, lower-cased copy, so leading spaces or upper case
        // still match, while the original string is what gets rewritten.
        if (path.Trim().ToLower().IndexOf("chrome-extension://") == 0)
        {
            string idAndPath = path.Replace("chrome-extension://", "");
            int slash = idAndPath.IndexOf("/", 1);
            path = ((slash == -1) ? "/extensions/" : ("/extensions/" + idAndPath.Substring(slash + 1)));
            path = System.AppDomain.CurrentDomain.BaseDirectory + path.Replace('/', System.IO.Path.DirectorySeparatorChar);
        }
        return path;
    }

    [MethodImpl(MethodImplOptions.NoInlining)] 
    private string getType(string fileName)
    {
        fileName = fileName.ToLower();
        // Returns the lower-cased suffix from the last dot, dot included: Page.HTML gives .html,
        // and a name with no dot gives an empty string.
        int dot = fileName.LastIndexOf(".");
        return dot == -1 ? "" : fileName.Remove(0, dot);
    }
}
