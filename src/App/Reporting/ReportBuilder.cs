/*
 * Renders the HTML text of directory listing pages and status error pages, using numbered resource
 * strings as composite-format templates. The static constructor runs first: it reads the version
 * of the assembly behind a metadata token and builds that version text into two closing templates
 * kept in static fields. BuildListing HTML-encodes the title and entry names, then appends a
 * header, an optional parent link, one formatted row per file or folder, and the footer to a
 * StringBuilder. FormatStatusMessage joins a status-description header, a shared block and the
 * filled error template. The remaining methods are thin casting wrappers over the framework calls
 * these two use.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;

namespace App.Reporting
{
    /// <summary>
    /// Builds the HTML pages returned to HTTP clients.
    /// </summary>
    internal static class ReportBuilder
    {
        /// <summary>
        /// Closing template of a directory listing page.
        /// </summary>
        private static readonly object listingFooter;

        /// <summary>
        /// Body template of an error page.
        /// </summary>
        private static readonly object errorTemplate;

        /// <summary>
        /// Version of the assembly shown on the generated pages.
        /// </summary>
        public static object Version;

        /// <summary>
        /// Builds a directory listing page.
        /// </summary>
        /// <param name="title">Title of the page.</param>
        /// <param name="parentPath">Link to the parent folder, or null if there is none.</param>
        /// <param name="entries">Files and folders to list.</param>
        public static string BuildListing(object title, object parentPath, object entries)
        {
            StringBuilder listing = new StringBuilder();
            int index;
            FileInfo file = null;
            DirectoryInfo directory = null;

            // Encoding once up front lets the same encoded title fill both the 1412 and 2860
            // templates below.
            title = EncodeHtml(title);

            AppendText(listing, FormatText(GetResource(1412), title));
            AppendText(listing, GetResource(1530));
            AppendText(listing, FormatText(GetResource(2860), title));

            // A null parentPath skips the parent link row entirely.
            if (parentPath != null)
            {
                // Appends the resource-972 suffix only when it is missing, so a path that already
                // ends with it is not doubled before it is encoded into the link row.
                if (!EndsWithText(parentPath, GetResource(972)))
                {
                    parentPath = ConcatText(parentPath, GetResource(972));
                }

                AppendText(listing, FormatText(GetResource(3128), EncodeHtml(parentPath)));
            }

            if (entries != null)
            {
                // Entries is treated as an object array, and any element that is neither FileInfo
                // nor DirectoryInfo, including null, fails both type tests and adds no row.
                for (index = 0; index < ((Array) entries).Length; index++)
                {
                    if (((Object[]) entries)[index] is FileInfo)
                    {
                        // The file template receives four values: {0} is the last write time, {1}
                        // is the length in bytes, and the encoded name fills both {2} and {3}.
                        file = (FileInfo) ((Object[]) entries)[index];

                        // Be added to file entry template.
                        AppendText(listing, FormatWithArgs(GetResource(3214), new Object[] { GetLastWriteTime(file), GetFileLength(file), EncodeHtml(GetEntryName(file)), EncodeHtml(GetEntryName(file)) }));
                    }
                    else if (((Object[]) entries)[index] is DirectoryInfo)
                    {
                        // Folders have no length, so their template takes three values: {0} is the
                        // time, and the encoded name fills both {1} and {2}.
                        directory = (DirectoryInfo) ((Object[]) entries)[index];

                        // Be added to directory entry template.
                        AppendText(listing, FormatWithValues(GetResource(3356), GetLastWriteTime(directory), EncodeHtml(GetEntryName(directory)), EncodeHtml(GetEntryName(directory))));
                    }
                }
            }

            // The footer already holds the version text that the static constructor built into it.
            AppendText(listing, listingFooter);
            return listing.ToString();
        }

        /// <summary>
        /// Builds an error page for the given HTTP status code.
        /// </summary>
        /// <param name="statusCode">The HTTP status code such as 404.</param>
        /// <param name="message">The message shown on the page.</param>
        public static string FormatStatusMessage(int statusCode, object message)
        {
            // For 404 this yields the standard description Not Found, which appears both in the
            // header template and as the third error-template value.
            String description = (string) GetStatusDescription(statusCode);
            // The error template fills {0} with the message, {1} with the numeric code and {2}
            // with the description, and resource 1530 is the same block the listing page appends
            // after its header.
            return (string) ConcatThree(FormatText(GetResource(3518), description), GetResource(1530), FormatWithValues(errorTemplate, message, statusCode, description));
        }

        static ReportBuilder()
        {
            Initialize();

            // Version must be assigned before the two template lines below because both
            // concatenate it, and reordering would embed null, which string.Concat treats as
            // empty.
            Version = GetVersion(GetAssemblyName(ToType(GetTypeHandle(33554449)).Assembly)).ToString();

            // Both templates end with resource 3820 after the version text, so a change to that
            // resource affects listing and error pages alike.
            listingFooter = ConcatThree(GetResource(3594), Version, GetResource(3820));
            errorTemplate = ConcatThree(GetResource(3882), Version, GetResource(3820));
        }

        internal static object GetResource(int id)
        {
            return NsfoWTVIAcajiDRKqd.ResourceStrings.zkPKcLtbo4(id);
        }

        private static object EncodeHtml(object text)
        {
            return HttpUtility.HtmlEncode(text);
        }

        /// <summary>
        /// Only {0} can be filled, and a format that refers to a higher index throws
        /// FormatException.
        /// </summary>
        internal static object FormatText(object format, object argument)
        {
            return string.Format((string) format, argument);
        }

        /// <summary>
        /// Returns the builder so calls could chain, but the callers here ignore it.
        /// </summary>
        internal static object AppendText(object builder, object text)
        {
            return ((StringBuilder) builder).Append((string) text);
        }

        internal static bool EndsWithText(object text, object suffix)
        {
            return ((string) text).EndsWith((string) suffix);
        }

        internal static object ConcatText(object first, object second)
        {
            return string.Concat((string) first, (string) second);
        }

        internal static DateTime GetLastWriteTime(object entry)
        {
            // LastWriteTime is reported in local time.
            return ((FileSystemInfo) entry).LastWriteTime;
        }

        internal static long GetFileLength(object file)
        {
            return ((FileInfo) file).Length;
        }

        internal static object GetEntryName(object entry)
        {
            return ((FileSystemInfo) entry).Name;
        }

        internal static object FormatWithArgs(object format, object arguments)
        {
            return string.Format((string) format, (object[]) arguments);
        }

        /// <summary>
        /// Fills {0}, {1} and {2} in that order.
        /// </summary>
        internal static object FormatWithValues(object format, object first, object second, object third)
        {
            return string.Format((string) format, first, second, third);
        }

        internal static object GetStatusDescription(int statusCode)
        {
            return HttpWorkerRequest.GetStatusDescription(statusCode);
        }

        /// <summary>
        /// string.Concat turns a null part into an empty string rather than failing.
        /// </summary>
        internal static object ConcatThree(object first, object second, object third)
        {
            return string.Concat((string) first, (string) second, (string) third);
        }

        internal static void Initialize()
        {
            RuntimeSupport.Bootstrap.RXypwv3zyoqSt();
        }

        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return Metadata.ModuleHandles.VkipwvQ2qBjAR(token);
        }

        internal static Type ToType(RuntimeTypeHandle handle)
        {
            return Type.GetTypeFromHandle(handle);
        }

        internal static object GetAssemblyName(object assembly)
        {
            return ((Assembly) assembly).GetName();
        }

        internal static object GetVersion(object assemblyName)
        {
            return ((AssemblyName) assemblyName).Version;
        }
    }
}
