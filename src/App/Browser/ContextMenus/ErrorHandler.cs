/*
 * Re-raises each CefSharp download callback as a .NET event carrying the DownloadItem, and accepts
 * every download that reaches OnBeforeDownload. Subscribers to OnBeforeDownloadFired run first,
 * before the download is continued.
 */
using System;
using CefSharp;

namespace App.Browser.ContextMenus
{
    public class ErrorHandler : IDownloadHandler
    {
        #region EventHandler
        public event EventHandler<DownloadItem> OnBeforeDownloadFired;
        public event EventHandler<DownloadItem> OnDownloadUpdatedFired;
        #endregion

        public IDownloadItemCallback callback;

        private string GetType(string a, string b)
        {
            return null;
        }

        public void OnBeforeDownload(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IBeforeDownloadCallback callback)
        {
            if (OnBeforeDownloadFired != null)
            {
                OnBeforeDownloadFired(this, downloadItem);
            }

            if (!callback.IsDisposed)
            {
                // Passing true to Continue makes CEF show a save dialog prefilled with the
                // suggested name, and disposing the callback afterwards means it is continued only
                // once.
                using (callback)
                {
                    callback.Continue(downloadItem.SuggestedFileName, true);
                }
            }
        }

        /// <summary>
        /// Only forwards progress updates; the callback that could cancel, pause or resume the
        /// download is not used.
        /// </summary>
        public void OnDownloadUpdated(IWebBrowser chromiumWebBrowser, IBrowser browser, DownloadItem downloadItem, IDownloadItemCallback callback)
        {
            if (OnDownloadUpdatedFired != null)
            {
                OnDownloadUpdatedFired(this, downloadItem);
            }
        }
    }
}
