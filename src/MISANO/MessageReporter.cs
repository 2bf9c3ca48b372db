/*
 * Turns messages into log entries and, for the Show variants, an interactive dialog. Each public
 * Log and Show method adds an optional step suffix and passes the message to Report. Report drops
 * a repeat of the same source and message within one second, writes the log entry and may call
 * ShowMessageBox. ShowMessageBox builds the text and buttons by level, then shows the dialog again
 * and again until cancel or quit. ReportPendingMessages replays queued messages through
 * ReportMessage while holding a lock on the queue, and the two static fields are the only state
 * shared between calls.
 */
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Threading;

using System.Xml.Serialization;
using DialogButton = Archive.DialogButton;

#pragma warning disable CS0168

namespace MISANO {
    /// <summary>
    /// All working members are static, so callers use the class directly and instances carry no
    /// state.
    /// </summary>
    public class MessageReporter {

        public enum VODM018295 { Download = 0, Purchase = 1, IECheck = 2 }

        /// <summary>
        /// The integer values of these levels are what Report writes as the fourth log field.
        /// </summary>
        public enum MessageLevel { Error = 0, Warning = 1, Information = 2 }

        /// <summary>
        /// Together with lastReportKey, this lets Report detect an immediate repeat; it is set only
        /// when a message is actually reported.
        /// </summary>
        private static DateTime lastReportTime = DateTime.MinValue;

        /// <summary>
        /// Holds "source|message" of the last reported message; it starts empty, so the first call
        /// can never count as a repeat.
        /// </summary>
        private static string lastReportKey = string.Empty;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ReportPendingMessages()
        {
            // Holding the monitor on the queue object makes other code that locks the same object
            // wait until every queued message has been reported, including any dialog loops they
            // open.
            Monitor.Enter(VODM133380.PendingMessages);
            try
            {
                // Entries are only read here, not removed, so a second call reports the same
                // entries again.
                foreach (PendingMessage compGroupItem in VODM133380.PendingMessages)
                {
                    ReportMessage(compGroupItem.Source, compGroupItem.Text, compGroupItem.Kind, compGroupItem.Step);
                }
            }
            finally
            {
                Monitor.Exit(VODM133380.PendingMessages);
            }
        }

        /// <summary>
        /// Returns false on every path, whether the message was suppressed or reported, so a caller
        /// cannot tell the two apart from the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool Report(string source, string message, MessageLevel level, bool showDialog)
        {
            // The key joins source and message with "|", so the same message from two sources is
            // not treated as a repeat.
            string strKey = source + "|" + message;

            if (lastReportKey == strKey)
            {
                TimeSpan elapsed = DateTime.Now - lastReportTime;
                // Only a repeat of the immediately previous key is suppressed. For example, "A|x"
                // at 0 s and again at 0.5 s is dropped, and since the time is not updated on a
                // drop, a third one at 1.2 s is reported.
                if (elapsed.TotalSeconds < 1) { return false; }
            }

            // Both fields are updated only after the repeat check passes, so suppressed calls
            // never extend the one-second window.
            lastReportKey = strKey;

            lastReportTime = DateTime.Now;

            string strSaveFile = string.Format("{0}", VODM325013.VODM871727());

            // The log entry has four newline-separated fields: the value of VODM133380.AppName,
            // the source, the message, and the kind as its integer value (0, 1 or 2).
            VODM049981.VODM075914(string.Format("{0}\n{1}\n{2}\n{3}", VODM133380.AppName, source, message, (int)level));

            if (showDialog)
            {
                ShowMessageBox(source, message, level);
            }

            return false;
        }

        /// <summary>
        /// Only three message types are routed: LogError logs without a dialog, ShowInformation shows
        /// an Information dialog, and ShowError shows an Error dialog. Any other type does
        /// nothing and returns false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ReportMessage(string strSource, string strMsg, MessageKind mt, int nExceptionStep = 0)
        {
            bool b = false;
            switch (mt)
            {
                case MessageKind.LogError:
                    b = LogError(strSource, strMsg, nExceptionStep);
                    break;
                case MessageKind.ShowInformation:
                    b = ShowInformation(strSource, strMsg, nExceptionStep);
                    break;
                case MessageKind.ShowError:
                    b = ShowError(strSource, strMsg, nExceptionStep);
                    break;
                // Any kind other than the three handled ones leaves b false and reports nothing.
                default:
                    break;
            }

            return b;
        }

        /// <summary>
        /// Logs the message as kind Error without a dialog. This holds for LogWarning and
        /// LogInformation too; the three differ only in the kind passed. bForceExit is not read by any
        /// of them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LogError(string strSource, string strMsg, float nExceptionStep, bool bForceExit = false)
        {
            // A step of zero means no suffix, so the message is reported as given.
            if (nExceptionStep == 0) { return Report(strSource, strMsg, MessageLevel.Error, false); }
            // A nonzero step is appended after an underscore, so "Fail" with step 3 is reported as
            // "Fail_3".
            return Report(strSource, string.Format("{0}_{1}", strMsg, nExceptionStep), MessageLevel.Error, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LogWarning(string strSource, string strMsg, float nExceptionStep, bool bForceExit = false)
        {
            if (nExceptionStep == 0) { return Report(strSource, strMsg, MessageLevel.Warning, false); }
            return Report(strSource, string.Format("{0}_{1}", strMsg, nExceptionStep), MessageLevel.Warning, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool LogInformation(string strSource, string strMsg, float nExceptionStep, bool bForceExit = false)
        {
            if (nExceptionStep == 0) { return Report(strSource, strMsg, MessageLevel.Information, false); }
            return Report(strSource, string.Format("{0}_{1}", strMsg, nExceptionStep), MessageLevel.Information, false);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowError(string strSource, string strMsg, float nExceptionStep, bool bForceExit = false)
        {
            if (nExceptionStep == 0) { return Report(strSource, strMsg, MessageLevel.Error, true); }
            return Report(strSource, string.Format("{0}_{1}", strMsg, nExceptionStep), MessageLevel.Error, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowWarning(string strSource, string strMsg, float nExceptionStep, bool bForceExit = false)
        {
            if (nExceptionStep == 0) { return Report(strSource, strMsg, MessageLevel.Warning, true); }
            return Report(strSource, string.Format("{0}_{1}", strMsg, nExceptionStep), MessageLevel.Warning, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ShowInformation(string strSource, string strMsg, float nExceptionStep, bool bForceExit = false)
        {
            if (nExceptionStep == 0) { return Report(strSource, strMsg, MessageLevel.Information, true); }
            return Report(strSource, string.Format("{0}_{1}", strMsg, nExceptionStep), MessageLevel.Information, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowMessageBox(string strSource, string strExceptionOrWarning, MessageLevel emt)
        {
            string strFinal = string.Empty;

            // Error and warning texts differ only in the first translated title key; information
            // is just the source and message on two lines.
            if (emt == MessageLevel.Error)
            {
                // _ error
                strFinal = strSource + VODM133380.AppName + TextTable.Translate("VODM252011_MsgTitleError1", TextTable.VODM188014.VODM372601) +
                    strExceptionOrWarning + TextTable.Translate("VODM252011_MsgTitleDailyLimit2", TextTable.VODM188014.VODM372601) + TextTable.Translate("VODM252011_MsgTitleDailyLimit3", TextTable.VODM188014.VODM482113) + VODM133380.WorkFolder;
            }
            else if (emt == MessageLevel.Warning)
            {
                // _ warning
                strFinal = strSource + VODM133380.AppName + TextTable.Translate("VODM252011_MsgTitleDailyLimit1", TextTable.VODM188014.VODM372601) +
                    strExceptionOrWarning + TextTable.Translate("VODM252011_MsgTitleDailyLimit2", TextTable.VODM188014.VODM372601) + TextTable.Translate("VODM252011_MsgTitleDailyLimit3", TextTable.VODM188014.VODM482113) + VODM133380.WorkFolder;
            }
            else
            {
                // _ information
                strFinal = string.Format("{0}\n{1}", strSource, strExceptionOrWarning);
            }

            // The message box is created and deleted under the fixed name VODM133380.AppName.
            // If creation returns null, nothing is shown, but the message has already been logged.
            ChoiceMessageBox msgbox = MessageBoxRegistry.CreateMessageBox(VODM133380.AppName);
            // When no box can be created, the method returns with nothing shown.
            if (msgbox == null) { return; }

            // Only the buttons that fit the level are created, so some of these variables stay
            // unassigned on a given path.
            DialogButton mtbSend, mtbTrace, mbtCopy, mbtSave, mbtCancel, mtbQuit;

            msgbox.Caption = VODM133380.AppName;
            msgbox.Text = strFinal;
            // The icon follows the same three-way split by level as the message text.
            msgbox.Icon = (emt == MessageLevel.Error) ? System.Windows.Forms.MessageBoxIcon.Error : ((emt == MessageLevel.Warning) ? System.Windows.Forms.MessageBoxIcon.Warning : System.Windows.Forms.MessageBoxIcon.Information);

            // Information messages get only the cancel button. The send, trace, copy and save
            // buttons are added for the other two kinds, and quit is added only for Error.
            if (emt != MessageLevel.Information)
            {
                mtbSend = new DialogButton();
                mtbSend.Text = TextTable.Translate("VODM765832_VODM176090B", TextTable.VODM188014.None);
                mtbSend.Value = "MTB_SEND";
                msgbox.AddButton(mtbSend);

                mtbTrace = new DialogButton();
                mtbTrace.Text = TextTable.Translate("VODM765832_VODM474430B", TextTable.VODM188014.None);
                mtbTrace.Value = "MTB_TRACE";
                msgbox.AddButton(mtbTrace);

                mbtCopy = new DialogButton();
                mbtCopy.Text = TextTable.Translate("VODM765832_CopyB", TextTable.VODM188014.None);
                mbtCopy.Value = "MTB_COPY";
                msgbox.AddButton(mbtCopy);

                mbtSave = new DialogButton();
                mbtSave.Text = TextTable.Translate("VODM765832_VODM871727B", TextTable.VODM188014.None);
                mbtSave.Value = "MTB_SAVE";
                msgbox.AddButton(mbtSave);
            }

            mbtCancel = new DialogButton();
            mbtCancel.Text = TextTable.Translate("VODM765832_CancelB", TextTable.VODM188014.None);
            mbtCancel.Value = "MTB_CANCEL";
            msgbox.AddButton(mbtCancel);

            // Quit is added after cancel, so for errors it is the last button.
            if (emt == MessageLevel.Error)
            {
                mtbQuit = new DialogButton();
                mtbQuit.Text = TextTable.Translate("VODM765832_VODM864215B", TextTable.VODM188014.None);
                mtbQuit.Value = "MTB_QUIT";
                msgbox.AddButton(mtbQuit);
            }

            // The dialog is shown again after each send, trace, copy or save action; only cancel
            // or quit leaves the loop.
            while (true)
            {
                string strAns = msgbox.Show();

                int nAnsWhich = 0; // _ 0 -> close; 1 -> send; 2 -> trace; 3 -> copy; 4 -> save; 5 -> quit

                // Any answer other than the six button values leaves nAnsWhich at 0, so it is
                // handled like cancel.
                if (strAns == "MTB_CANCEL") { nAnsWhich = 0; }
                else if (strAns == "MTB_SEND") { nAnsWhich = 1; }
                else if (strAns == "MTB_TRACE") { nAnsWhich = 2; }
                else if (strAns == "MTB_COPY") { nAnsWhich = 3; }
                else if (strAns == "MTB_SAVE") { nAnsWhich = 4; }
                else if (strAns == "MTB_QUIT") { nAnsWhich = 5; }

                string strTarget = string.Empty;

                // Cancel is the only path that removes the registered box before returning.
                if (nAnsWhich == 0)
                {
                    MessageBoxRegistry.DeleteMessageBox(VODM133380.AppName);
                    return;
                }
                else if (nAnsWhich == 1)
                {
                    strTarget = VODM325013.VODM322908();
                }
                else if (nAnsWhich == 2)
                {
                    strTarget = VODM325013.VODM382314();
                }
                else if (nAnsWhich == 3)
                {
                    strTarget = VODM325013.VODM416205();
                }
                else if (nAnsWhich == 4)
                {
                    strTarget = VODM325013.VODM270840();
                }
                else if (nAnsWhich == 5)
                {
                    // Quit ends the process at once, so the box is never deleted through the
                    // registry.
                    Environment.Exit(0);
                }

                // Actions whose target comes back empty do nothing, and the dialog is shown again.
                if (strTarget.Length > 0)
                {
                    // A failed launch is ignored, so the dialog simply reappears.
                    try { Process.Start(strTarget); } catch { }
                }
            }
        }

        /// <summary>
        /// Nothing is set up here because the class keeps no instance state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MessageReporter()
        {
        }

    }
}
