/*
 * Runs the lifecycle of a local web server. Start2 writes the address, port and host name into the
 * shared settings model, builds a Server, optionally adds a hosts-file entry and starts the
 * server. Reconfigure replaces the settings model and starts a new Server from it, logging before
 * and after. Stop removes the hosts entry if one was recorded, disposes the server and exits the
 * application. The static helpers at the end cast their object arguments and forward to the
 * settings model, the Server, HostsFile, string formatting and logging.
 */
using System;
using System.Net;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SelranorWinServer;
using DiffDevTester;
using VODM536620;
using VODM217913.VODM180172;

namespace VODM217913.VODM180172
{
    /// <summary>
    /// Starts, restarts and stops the local web server.
    /// </summary>
    public partial class ServerController
    {
        /// <summary>
        /// Stays null until Start2 or Reconfigure assigns it, which is why Stop checks for null
        /// before disposing.
        /// </summary>
        public Server _server; // web server instance
        /// <summary>
        /// Only Start2 can set this to true. Reconfigure clears it, and Stop reads it to decide
        /// whether to call RemoveHostEntry.
        /// </summary>
        private bool _useHostEntry; // hosts file entry registered
        /// <summary>
        /// Cleared in the constructor and again in Stop.
        /// </summary>
        private string _status;
        /// <summary>
        /// Start2 changes this object in place, while Reconfigure swaps in the caller's object.
        /// </summary>
        private Models.CommandModel _command; // server settings

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ServerController()
        {
            _status = string.Empty;

            // Bind interface
            _command = new Models.CommandModel((String)GetString(72));

            InitializeBase(this);
        }

        // Initialize web server
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Start2(string physicalPath = "../VVord", int port = 32768, string ipAddress = "127.0.0.1",
            string virtualPath = "/", string hostName = "", bool requireAuthentication = false, bool disableDirectoryListing = false, bool addHostEntry = false)
        {
            // Set services call-interface
            SetAddressText(_command, ipAddress);
            SetPort(_command, port);
            // Only the address, port and host name are copied into _command. The physical and
            // virtual paths go only to the Server.
            SetHostName(_command, hostName);

            // Recorded before the server is built or started, so it stays true even when the start
            // fails.
            _useHostEntry = addHostEntry;
            // Create server object
            _server = new Server(port, virtualPath, physicalPath, IPAddress.Parse(ipAddress), hostName, requireAuthentication, disableDirectoryListing);

            // The entry is added before Start, and the catch below does not remove it, so it
            // remains after a failed start.
            if (addHostEntry)
            {
                // Address and host name are read back from the Server. This is the same pair that
                // Stop later passes to RemoveHostEntry.
                HostsFile.AddHostEntry(_server.IPAddress.ToString(), _server.HostName);
            }

            // A failed start is logged here: the server is disposed but _server still refers to
            // it and the exception is not rethrown.
            try
            {
                _server.Start();
            }
            // Dispose
            catch (Exception ex)
            {
                // The exception message fills the single placeholder {0} of resource string 5912.
                LogMessage(FormatWithArg(GetString(5912), GetExceptionMessage(ex)));
                _server.Dispose();
            }
        }

        // Apply new settings and restart the server
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Reconfigure(Models.CommandModel clp)
        {
            bool requireAuthentication = default, disableDirectoryListing = default;

            // The settings are replaced before anything is built, so they are kept even if parsing
            // or starting fails.
            _command = clp;

            LogMessage(FormatMessage(GetString(5720), new object[] { GetPhysicalPath(clp), GetPort(clp), GetAddressText(clp), GetVirtualPath(clp), GetHostName(clp) }));

            // Whatever clp holds, Reconfigure always starts without authentication, with the
            // directory-listing flag off and with no hosts entry.
            requireAuthentication = false;
            disableDirectoryListing = false;
            _useHostEntry = false;

            // IPAddress.Parse runs outside the try block, so invalid address text throws a
            // FormatException straight to the caller.
            _server = new Server(GetPort(clp), (String)GetVirtualPath(clp), (String)GetPhysicalPath(clp), IPAddress.Parse((String)GetAddressText(clp)),
                (String)GetHostName(clp), requireAuthentication, disableDirectoryListing);

            try
            {
                _server.Start();

                // Logged only after Start returns, using the same five values as the earlier
                // message.
                LogMessage(FormatMessage(GetString(5784), new object[] { GetPhysicalPath(clp), GetPort(clp), GetAddressText(clp), GetVirtualPath(clp), GetHostName(clp) }));

                // Shown only on a successful start, with the address as {0} and the port as {1}.
                ShowNotice(FormatText(GetString(5880), GetAddressText(clp), GetPort(clp)));
            }
            // Dispose
            catch (Exception ex)
            {
                LogMessage(FormatWithArg(GetString(5912), GetExceptionMessage(ex)));
                _server.Dispose();
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Stop()
        {
            // The hosts entry is removed before disposing, while _server can still report its
            // address and host name.
            if (_useHostEntry)
            {
                RemoveHostEntry(GetServerAddress(_server).ToString(), GetServerHostName(_server));
            }

            // This check lets Stop run even when no server was ever created.
            if (_server != null)
            {
                _server.Dispose();
            }

            _status = string.Empty;
            // Stop goes on to end the whole application through QuitApp, ExitApp and
            // Application.Exit, not just the server.
            QuitApp();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ExitApp()
        {
            ExitApplication();
        }


        /// <summary>
        /// Looks up a resource string by integer id. Callers cast the result to string or pass it
        /// on as a format string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetString(int b) { return ResourceStrings.zkPKcLtbo4(b); }
        /// <summary>
        /// Every helper below casts its object arguments directly, so passing the wrong type throws
        /// InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetAddressText(object b, object e) { ((Models.CommandModel)b).IPAddress = (String)e; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetPort(object b, int e) { ((Models.CommandModel)b).Port = e; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void SetHostName(object b, object e) { ((Models.CommandModel)b).HostName = (String)e; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object ParseIPAddress(object b) { return IPAddress.Parse((String)b); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetServerAddress(object b) { return ((Server)b).IPAddress; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetServerHostName(object b) { return ((Server)b).HostName; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int AddHostEntry(object b, object e) { return HostsFile.AddHostEntry((String)b, (String)e); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void StartServer(object b) { ((Server)b).Start(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void DisposeServer(object b) { ((Server)b).Dispose(); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetPhysicalPath(object b) { return ((Models.CommandModel)b).PhysicalPath; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int GetPort(object b) { return ((Models.CommandModel)b).Port; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetAddressText(object b) { return ((Models.CommandModel)b).IPAddress; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetVirtualPath(object b) { return ((Models.CommandModel)b).VirtualPath; }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetHostName(object b) { return ((Models.CommandModel)b).HostName; }
        /// <summary>
        /// The array is passed as the params argument, so its items fill placeholders {0} to {4} in
        /// order: physical path, port, address, virtual path and host name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object FormatMessage(object b, object e) { return String.Format((String)b, (object[])e); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void LogMessage(object b) { MISANO.VODM049981.VODM075914((String)b); }
        /// <summary>
        /// Fills placeholders {0} and {1} with e and i.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object FormatText(object b, object e, object i) { return String.Format((String)b, e, i); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ShowNotice(object b) { Diagnostics2.Notifier.Notify((String)b); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object GetExceptionMessage(object b) { return ((Exception)b).Message; }
        /// <summary>
        /// Fills only placeholder {0}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static object FormatWithArg(object b, object e) { return String.Format((String)b, e); }
        /// <summary>
        /// Returns the HostsFile result as an int, which Stop ignores.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static int RemoveHostEntry(object b, object e) { return HostsFile.RemoveHostEntry((String)b, (String)e); }
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void QuitApp() { ExitApp(); }
        /// <summary>
        /// Application.Exit asks every message loop to close and then closes all application
        /// windows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] internal static void ExitApplication() { Application.Exit(); }
    }
}
