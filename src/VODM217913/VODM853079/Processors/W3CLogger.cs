/*
 * Appends one line per request to a W3C-style text log. Pre stores the caller's remote IP, and
 * Post, which relies on Pre having run first, writes that IP with the time, verb, URL and response
 * status. A static lock serialises file access across all logger instances.
 */
using System;
using System.IO;
using System.Text;
using Hosting.Forms.WebServer;
using Hosting.Forms.WebServer.Processors;

namespace VODM217913.VODM853079.Processors
{
    public class W3CLogger : AbstractProcessor
    {
        private static readonly object LogLocker = new object();

        #region Common Methods
        public override void Pre(Request request)
        {
            CallingMachine = request.Connection.RemoteIP;
        }

        public override void Post(Request request)
        {
            // Nothing is written when no directory is set or the logger is disabled.
            if (string.IsNullOrEmpty(LogDirectory))
                return;

            if (!Enabled)
                return;

            StreamWriter _writer = null;
            lock (LogLocker)
            {
                // Any failure while opening or writing is swallowed, so logging never interrupts
                // request handling.
                try
                {
                    DateTime _time = DateTime.UtcNow;
                    // Adds a trailing separator so the timestamp becomes a file inside the
                    // directory rather than being joined onto the folder name.
                    string _fileName = LogDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()) ? LogDirectory : LogDirectory + Path.DirectorySeparatorChar;

                    // Names the file after the UTC time to the second, so requests in different
                    // seconds go to different files.
                    _fileName += _time.ToString(@"yyyy-MM-dd hh-mm-ss");
                    _writer = new StreamWriter(System.IO.File.Open(_fileName, FileMode.Append, FileAccess.Write, FileShare.Read), Encoding.ASCII);

                    // In Append mode, position 0 means the file is new or empty, so the header is
                    // written only once per file.
                    if (_writer.BaseStream.Position == 0)
                    {
                        _writer.WriteLine("#Software: " + Hosting.Forms.Version.FullName);
                        _writer.WriteLine("#Version: 4.0");
                        _writer.WriteLine("#Date: " + DateTime.UtcNow.ToShortDateString());
                        _writer.WriteLine("#Fields: dtm cm m url sc");
                    }

                    _writer.WriteLine(@"{0} {1} {2} {3} {4}", _time, CallingMachine, request.Verb, request.Url, request.ResponseStatus);
                }
                catch { }
                finally
                {
                    try
                    {
                        if (_writer != null)
                            _writer.Close();
                    }
                    catch { }
                }
            }
        }
        #endregion

        #region Properties
        public string LogDirectory { get; set; }
        public bool Enabled { get; set; }
        /// <summary>
        /// Holds the IP captured in Pre until Post reads it.
        /// </summary>
        private string CallingMachine { get; set; }
        #endregion
    }
}
