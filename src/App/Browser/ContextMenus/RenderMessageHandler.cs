/*
 * Registers as the CefSharp render-process message handler but ignores every notification, since
 * context creation, context release, focus changes and uncaught JavaScript exceptions all reach
 * empty methods.
 */
using CefSharp;

namespace App.Browser.ContextMenus
{
    public class RenderMessageHandler : IRenderProcessMessageHandler
    {
        void IRenderProcessMessageHandler.OnContextCreated(IWebBrowser browserControl, IBrowser browser, IFrame frame)
        {
        }


        void IRenderProcessMessageHandler.OnContextReleased(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame)
        {
        }


        void IRenderProcessMessageHandler.OnFocusedNodeChanged(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, IDomNode node)
        {
        }


        /// <summary>
        /// Uncaught page script exceptions stop here without being logged or rethrown.
        /// </summary>
        void IRenderProcessMessageHandler.OnUncaughtException(IWebBrowser chromiumWebBrowser, IBrowser browser, IFrame frame, JavascriptException exception)
        {
        }
    }
}
