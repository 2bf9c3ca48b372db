using System;
using System.IO;

namespace MISANO
{
    /// <summary>
    /// The program's log: each call appends one time-stamped line to a text file in the program's
    /// folder (VODM133380.DataFolder, or the application folder while that is unset).
    /// </summary>
    public static class VODM049981
    {
        private static readonly object sync = new object();

        /// <summary>When this log session started; callers format it into their start line.</summary>
        public static readonly DateTime VODM687912 = DateTime.Now;

        public static string LogPath
        {
            get
            {
                string folder = string.IsNullOrEmpty(VODM133380.DataFolder) ? AppDomain.CurrentDomain.BaseDirectory : VODM133380.DataFolder;
                return Path.Combine(folder, "Security.log");
            }
        }

        public static void VODM075914(string strMsg)
        {
            Write("INFO", strMsg);
        }

        public static void VODM075914(string strMsg, Exception ex, int nStep)
        {
            Write("ERROR", string.Format("{0} [{1}] {2}", strMsg, nStep, ex));
        }

        public static void VODM075914(string strSource, string strMsg, int nStep)
        {
            Write("INFO", string.Format("{0}: {1} [{2}]", strSource, strMsg, nStep));
        }

        public static void VODM075914(string strSource, string strMsg, Exception ex, int nStep)
        {
            Write("ERROR", string.Format("{0}: {1} [{2}] {3}", strSource, strMsg, nStep, ex));
        }

        public static void Debug(string strMsg)
        {
            Write("DEBUG", strMsg);
        }

        private static void Write(string level, string text)
        {
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} {1} {2}{3}", DateTime.Now, level, text, Environment.NewLine);
            lock (sync)
            {
                try
                {
                    File.AppendAllText(LogPath, line);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
