using System;
using System.Linq;
using System.IO;
using CefSharp;
using CefSharp.Callback;

namespace VODM494228
{
    public class SchemeHandlerMIVOTRA : IResourceHandler
    {
        /// <summary>
        /// Computed once per process; the trailing slash lets a file name be appended directly.
        /// </summary>
        static string webroot=Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location)+@"/Html/";

        private string mimeType;
        private Stream stream;
        private Uri uri;
        private string path;

        public void Dispose()
        {
            if (stream != null)
                stream.Dispose();
        }

        public bool Open(IRequest request, out bool handleRequest, ICallback callback)
        {
            // True means Open decides at once, so the callback is never used.
            handleRequest = true;
            // open the stream
            if (request.Url.StartsWith("scheme://"))
            {
                string page = new Uri(request.Url).AbsolutePath;

                // if app or blank then return the main page (for main application)
                if (page == "/app" || page == "/blank" || page == "/")
                {
                    this.mimeType = "text/html";
                    string required_file = webroot+ @"app_chrome_cef_sch_page.html";
                    this.stream = File.OpenRead(required_file);
                }
                else
                { // require a page from the web folder
                    this.mimeType = "text/html";
                    string required_file = page;
                    required_file = webroot + required_file;

                    // GetFullPath resolves ".." segments, so a path like "/../x.html" ends outside
                    // rootFull and throws before any file is opened.
                    string rootFull = Path.GetFullPath(webroot);
                    string fileFull = Path.GetFullPath(required_file);
                    if (!fileFull.StartsWith(rootFull, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new UnauthorizedAccessException("The requested page is outside the HTML folder.");
                    }

                    this.stream = File.OpenRead(fileFull);
                }
                return true;
            }

            return false;
        }

        public void GetResponseHeaders(IResponse response, out long responseLength, out string redirectUrl)
        {
            response.MimeType = this.mimeType;
            response.StatusCode = (int)System.Net.HttpStatusCode.OK;
            // Relies on the stream opened by Open, and announces the whole file length up front.
            responseLength = stream.Length;
            redirectUrl = null;
        }

        public bool ReadResponse(Stream dataOut, out int bytesRead, ICallback callback)
        {
            // dataOut is only valid during this call, so up to its length is copied now and the
            // count reported; CEF calls again for the rest, and zero bytes ends the response.
            using (callback)
            {
                byte[] buffer = new byte[dataOut.Length];

                bytesRead = stream.Read(buffer, 0, buffer.Length);

                dataOut.Write(buffer, 0, bytesRead);
            }

            return bytesRead > 0;
        }

        public bool Read(Stream dataOut, out int bytesRead, IResourceReadCallback callback)
        {
            // fall back to ReadResponse
            bytesRead = -1;
            return false;
        }

        public bool Skip(long bytesToSkip, out long bytesSkipped, IResourceSkipCallback callback)
        {
            // Skipping is not supported; a negative count returned with false reports failure.
            bytesSkipped = -2;
            return false;
        }

        /// <summary>
        /// Nothing is stopped here; the stream stays open until Dispose.
        /// </summary>
        public void Cancel()
        {

        }

        public bool CanGetCookie(Cookie cookie)
        {
            return true;
        }

        public bool CanSetCookie(Cookie cookie)
        {
            return true;
        }

        public bool ProcessRequest(IRequest request, ICallback callback)
        {
            return false;
        }
    }
}
