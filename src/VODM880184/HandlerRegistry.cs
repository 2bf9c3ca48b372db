/*
 * Several unrelated holders of shared state live here: a registry of browser handler slots with
 * two error-page URL strings, a table of operation strings filled by integer key, a session
 * factory with a byte-array-to-string helper, and two hosts that track CefSharp download items.
 * The registry and string table keep all their state in static fields, so every caller in the
 * process sees the same values. Each static constructor runs once per type, before the first
 * access to any of that type's static members. The two hosts keep their state per instance, keyed
 * by integer download id.
 */
using System;

using System.Collections.Generic;

using CefSharp;



namespace VODM880184

{

    /// <summary>
    /// Each handler slot is a public static field, so any code can replace it, and every reader in
    /// the process then sees the new handler.
    /// </summary>
    public class HandlerRegistry

    {

        public static string FileNotFoundURL;

        public static string CannotConnectURL;

        public static App.Browser.ContextMenus.BrowserTabHost CurrentFileHandler;

        public static App.Browser.ContextMenus.ErrorHandler CurrentErrorHandler;

        public static App.Browser.ContextMenus.ContextMenuHandler CurrentConnectionHandler;

        public static App.Browser.ContextMenus.LoadHandler CurrentLoadHandler;

        public static App.Browser.ContextMenus.KeyboardShortcutHandler CurrentNavigationHandler;

        public static App.Browser.ContextMenus.RequestHandler CurrentRequestHandler;



        /// <summary>
        /// None of these assignments reads another field, so their order does not matter. Setting
        /// the handler slots to null matches their default value.
        /// </summary>
        static HandlerRegistry()
        {
            CurrentFileHandler = null;

            CannotConnectURL = (string)LoadResource(216048);

            CurrentNavigationHandler = null;

            CurrentErrorHandler = null;

            CurrentRequestHandler = null;

            CurrentConnectionHandler = null;

            CurrentLoadHandler = null;

            FileNotFoundURL = (string)LoadResource(215980);

        }

        /// <summary>
        /// Callers cast the result to string. A non-string result would throw InvalidCastException
        /// inside the static constructor, where it surfaces as TypeInitializationException and
        /// leaves the whole type unusable for the rest of the process.
        /// </summary>
        internal static object LoadResource(int resourceId)
        {
            return null;
        }

    }

}

namespace NSRDTString

{

    /// <summary>
    /// Each field holds the string for one named operation, loaded by integer key in the type
    /// initializer.
    /// </summary>
    public class CRDTString

    {

        public static string m_strRebuildPurchaseAndGiveawaySummary;

        public static string m_strSearchEmailInFolderBDJReceiptUpdate;

        public static string m_strBatchIncreaseEmailSentCounter;

        public static string m_strBatchAddAccount;

        public static string m_strBatchDeleteAccount;

        public static string m_strBatchAccountChangeType;

        public static string m_strRetrieveProduct;

        public static string m_strUpdateAccountChanges;

        public static string m_strRetrieveAccount;

        public static string m_strGetAccountSum;

        public static string m_strUsageMonitorCalculate;

        public static string m_strGetCheckedItemsDetail;

        public static string m_strUsageMonitorViewbyUser;

        public static string m_strDownloadMonitor;

        public static string m_strGetServerAccountByEmailCode;

        public static string m_strUpdateServerAccountByEmailCode;

        public static string m_strEmailCenterGetAll;

        public static string m_strEmailCenterGetEmailRead;

        public static string m_strGetAllAccount;

        public static string VOM_m_strCode;



        /// <summary>
        /// If any single lookup fails its cast here, every field of this class becomes unavailable,
        /// not just the one being assigned.
        /// </summary>
        static CRDTString()
        {
            m_strRetrieveAccount = (string)LookupString(226008);
            m_strGetAccountSum = (string)LookupString(227312);
            m_strRetrieveProduct = (string)LookupString(224954);
            m_strUpdateAccountChanges = (string)LookupString(225496);
            m_strBatchAddAccount = (string)LookupString(222234);
            m_strBatchDeleteAccount = (string)LookupString(222760);
            m_strBatchAccountChangeType = (string)LookupString(223696);
            m_strUsageMonitorCalculate = (string)LookupString(228156);
            m_strGetCheckedItemsDetail = (string)LookupString(231170);
            m_strUsageMonitorViewbyUser = (string)LookupString(231784);
            m_strDownloadMonitor = (string)LookupString(232320);
            m_strGetServerAccountByEmailCode = (string)LookupString(232946);
            m_strUpdateServerAccountByEmailCode = (string)LookupString(233460);
            m_strBatchIncreaseEmailSentCounter = (string)LookupString(217146);
            m_strEmailCenterGetAll = (string)LookupString(234308);
            m_strEmailCenterGetEmailRead = (string)LookupString(236310);
            m_strGetAllAccount = (string)LookupString(237820);
            m_strSearchEmailInFolderBDJReceiptUpdate = (string)LookupString(216632);
            VOM_m_strCode = "";
            m_strRebuildPurchaseAndGiveawaySummary = (string)LookupString(216126);
        }

        /// <summary>
        /// Maps an integer key to an object, which the static constructor casts to string for each
        /// field.
        /// </summary>
        internal static object LookupString(int key)
        {
            return null;
        }
    }
}

namespace App
{
    /// <summary>
    /// Static helpers with no instance state: one creates a SessionInfo and one turns a byte array
    /// into a string.
    /// </summary>
    public class SessionFactory
    {
        public static Controls2.VODM269400.SessionInfo CreateSession()
        {
            return null;
        }

        public static string ConvertToString(byte[] dbsSpecified)
        {
            return null;
        }
    }
}

namespace VODM880184
{
    /// <summary>
    /// The two dictionaries are keyed by the same Int32 download id, pairing each DownloadItem with
    /// its URL. The cancel list is public, so other code can add ids to it directly.
    /// </summary>
    public class VoleInternetExpeditionDownloadHost
    {
        private Dictionary<Int32, CefSharp.DownloadItem> downloads;
        private Dictionary<Int32, String> downloadUrls;
        public List<int> downloadCancelRequests;

        public String getDownloads()
        {
            return null;
        }

        public bool cancelDownload(Int32 downloadId)
        {
            return true;
        }

        /// <summary>
        /// A CefSharp DownloadItem carries its own Id, which matches the integer key used by this
        /// class's dictionaries.
        /// </summary>
        public void UpdateDownloadItem(CefSharp.DownloadItem item)
        {
        }
    }

    /// <summary>
    /// This host has the same member shape as the download host but keeps its own dictionaries and
    /// cancel list, so entries in one are not visible to the other.
    /// </summary>
    public class VoleInternetExpeditionHistoryHost
    {
        private Dictionary<Int32, CefSharp.DownloadItem> historyItems;
        private Dictionary<Int32, String> historyUrls;
        public List<int> downloadCancelRequests;

        public String getDownloads()
        {
            return null;
        }

        public bool cancelDownload(Int32 downloadId)
        {
            return true;
        }

        public void UpdateDownloadItem(CefSharp.DownloadItem item)
        {
        }
    }
}
