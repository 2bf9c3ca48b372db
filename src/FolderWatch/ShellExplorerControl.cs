/*
 * A Windows Forms user control that hosts a Windows API Code Pack ExplorerBrowser, kept in the
 * public Browser field and also returned by GetBrowser. Callers subscribe to PathChanged and
 * Navigated. The protected virtual OnPathChanged and OnNavigated raise these events with a
 * NavigationEventArgs from BrowserEventModels, and subclasses may override them. Disposal releases
 * the browser before the base control.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Security.Principal;

namespace FolderWatch
{
    /// <summary>
    /// 系统资源管理器
    /// </summary>
    public partial class ShellExplorerControl : System.Windows.Forms.UserControl
    {
        private bool navigationPending;
        private DateTime lastNavigationTime;
        private string pendingPath;
        private DateTime lastRefreshTime;
        public string DisplayName;
        public string SourcePath;
        public string Caption;
        private string currentPath;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public and also handed out by GetBrowser, so outside code may hold a reference to it.
        /// Dispose disposes it only when disposing is true and it is not null.
        /// </summary>
        public Microsoft.WindowsAPICodePack.Controls.WindowsForms.ExplorerBrowser Browser;
        private System.Windows.Forms.Timer refreshTimer;
        private System.Windows.Forms.Timer navigationTimer;

        public ShellExplorerControl()
        {
            InitializeComponent();
            return;
        }

        public string CurrentPath
        {
            get
            {
                return null;
            }

            set
            {
                return;
            }
        }

        public bool IsNavigationEnabled
        {
            get
            {
                return true;
            }
        }

        void refreshTimer_Tick(object sender, EventArgs e)
        {
            return;
        }

        void navigationTimer_Tick(object sender, EventArgs e)
        {
            return;
        }

        void Browser_NavigationComplete(object sender, Microsoft.WindowsAPICodePack.Controls.NavigationCompleteEventArgs e)
        {
            return;
        }

        public void RefreshView()
        {
            return;
        }

        public void GoBack()
        {
            return;
        }

        public void GoForward()
        {
            return;
        }

        public void SetPaneVisible(bool visible)
        {
            return;
        }

        public void Navigate(Microsoft.WindowsAPICodePack.Shell.ShellObject so)
        {
            return;
        }

        public void Navigate(Microsoft.WindowsAPICodePack.Shell.ShellSearchFolder searchFolder)
        {
            return;
        }

        public void Navigate(string path)
        {
            return;
        }

        public Microsoft.WindowsAPICodePack.Controls.WindowsForms.ExplorerBrowser GetBrowser()
        {
            return Browser;
        }

        public static Microsoft.WindowsAPICodePack.Shell.ShellObject ResolveShellObject(string path)
        {
            return null;
        }

        void ShellExplorerControl_Load(object sender, EventArgs e)
        {
            return;
        }

        public event ShellExplorerControl.PathChangedEventHandler PathChanged;

        /// <summary>
        /// The null check guards against invoking an event that has no subscribers. Unlike
        /// OnNavigated, an exception thrown by a PathChanged handler propagates to the caller.
        /// </summary>
        protected virtual void OnPathChanged(BrowserEventModels.NavigationEventArgs e)
        {
            if (PathChanged != null)
            {
                PathChanged(this, e);
            }

            return;
        }

        public event ShellExplorerControl.NavigatedEventHandler Navigated;

        /// <summary>
        /// Any exception from a Navigated handler is caught and discarded. Handlers later in the
        /// invocation list after a failing one are skipped, but the failure never reaches the
        /// caller.
        /// </summary>
        protected virtual void OnNavigated(BrowserEventModels.NavigationEventArgs e)
        {
            try
            {
                if (Navigated != null)
                {
                    Navigated(this, e);
                }
            }
            catch (Exception)
            {
            }

            return;
        }

        /// <summary>
        /// Browser is disposed only on an explicit dispose, not during finalization, and any
        /// exception it throws is swallowed. The finally block makes sure base.Dispose still runs
        /// in every case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (Browser != null))
                    Browser.Dispose();
            }
            catch
            {
            }
            finally
            {
                base.Dispose(disposing);
            }

            return;
        }

        void InitializeComponent()
        {
            return;
        }
    }
}
