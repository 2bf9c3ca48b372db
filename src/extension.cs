using System;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using System.Runtime.CompilerServices;

public class extension
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public extension() 
    {
    }
    /// <summary>
    /// Same mapping as chrome.getURL: the id segment is discarded and the rest is resolved under
    /// the application's extensions folder, with slashes turned into the platform's separator.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string getURL(string path)
    {
        if (path.Trim().ToLower().IndexOf("chrome-extension://") == 0)
        {
            string idAndPath = path.Replace("chrome-extension://", "");
            // The search starts at index 1, so the slash ending the id is found even if the
            // remainder begins with one.
            int slash = idAndPath.IndexOf("/", 1);
            path = ((slash == -1) ? "/extensions/" : ("/extensions/" + idAndPath.Substring(slash + 1)));
            path = System.AppDomain.CurrentDomain.BaseDirectory + path.Replace('/', System.IO.Path.DirectorySeparatorChar);
        }
        return path;
    }
    [MethodImpl(MethodImplOptions.NoInlining)]
    public string getSelf()
    {
        return "";
    }
}
