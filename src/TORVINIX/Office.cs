/*
 * Swaps the spreadsheet control's command factory service for a wrapper. The wrapper builds its
 * own commands for file open, new, save and save as, and passes every other command id to the
 * factory it replaced. InstallCommandFactory must run before those commands are created, because
 * it reads the current service and registers the wrapper in its place. The save and save-as
 * commands let the base command write the file. They then reload the document from the saved name
 * and show that name on the tab page that holds the control. The open and new commands keep the
 * base UI-state handling, but running them changes nothing.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.IO;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using DevExpress.XtraSpreadsheet.Commands;
using DevExpress.XtraTab;
using DevExpress.Utils.Commands;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraSpreadsheet.Services;

namespace TORVINIX
{
    public static class SpreadsheetCommandSetup
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void InstallCommandFactory(SpreadsheetControl control)
        {
            // The existing service is read before the replacement so the wrapper can fall back to
            // it; if the two lines were swapped, the wrapper would get itself back and delegate
            // every unhandled id to itself.
            SpreadsheetCommandFactory spreadsheetCommandFactory=new SpreadsheetCommandFactory(control, control.GetService<ISpreadsheetCommandFactoryService>());
            control.ReplaceService<ISpreadsheetCommandFactoryService>(spreadsheetCommandFactory);
        }
    }
    
    public class SpreadsheetCommandFactory:ISpreadsheetCommandFactoryService
    {
        /// <summary>
        /// The factory that was registered before the wrapper; it receives every command id the
        /// wrapper does not handle itself.
        /// </summary>
        readonly ISpreadsheetCommandFactoryService m_baseFactory;
        readonly SpreadsheetControl m_control;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetCommandFactory(SpreadsheetControl control, ISpreadsheetCommandFactoryService service)
        {
            m_control=control;
            m_baseFactory=service;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetCommand CreateCommand(SpreadsheetCommandId id)
        {
            // Only these four ids get custom commands, and each call returns a new instance bound
            // to the same control.
            if (id==SpreadsheetCommandId.FileOpen) return new SpreadsheetOpenCommand(m_control);
            if (id==SpreadsheetCommandId.FileNew) return new SpreadsheetNewCommand(m_control);

            if (id==SpreadsheetCommandId.FileSave) return new SpreadsheetSaveCommand(m_control);
            if (id==SpreadsheetCommandId.FileSaveAs) return new SpreadsheetSaveAsCommand(m_control);

            return m_baseFactory.CreateCommand(id);
        }

    }
    
    public class SpreadsheetSaveCommand:SaveDocumentCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetSaveCommand(DevExpress.XtraSpreadsheet.ISpreadsheetControl control):base(control)
        {
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            base.UpdateUIStateCore(state);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ExecuteCore()
        {
            // The base save runs first so that CurrentFileName holds the name just written;
            // reloading that file then replaces the in-memory document with the saved one.
            base.ExecuteCore();
            SpreadsheetControl m_control=this.Control as SpreadsheetControl;
            string m_filename=m_control.Options.Save.CurrentFileName;
            // When the name is empty, nothing is reloaded and the tab text stays as it was.
            if (m_filename.Length>0)
            {
                m_control.LoadDocument(m_filename);
                // Requires the control's direct parent to be an XtraTabPage; for a saved name such
                // as Reports\Q1.xlsx, the tab shows Q1.xlsx.
                XtraTabPage page=m_control.Parent as XtraTabPage;
                page.Text=Path.GetFileName(m_filename);
            }
        }
    }

    public class SpreadsheetSaveAsCommand:SaveDocumentAsCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetSaveAsCommand(SpreadsheetControl control):base(control)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            base.UpdateUIStateCore(state);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool ExecuteCore(ICommandUIState state)
        {
            // When the base save does not complete, for example because the dialog was cancelled,
            // nothing is reloaded and false is returned.
            if (!base.ExecuteCore(state)) return false;
            // Performs the same reload and tab-title update as the plain save command, but only
            // after a successful save-as, so the tab shows the newly chosen name.
            SpreadsheetControl m_control=this.Control as SpreadsheetControl;
            string m_filename=m_control.Options.Save.CurrentFileName;
            if (m_filename.Length>0)
            {
                m_control.LoadDocument(m_filename);
                XtraTabPage page=m_control.Parent as XtraTabPage;
                page.Text=Path.GetFileName(m_filename);
            }
            return true;
        }
    }

    public class SpreadsheetOpenCommand: OpenDocumentCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetOpenCommand(DevExpress.XtraSpreadsheet.ISpreadsheetControl control):base(control)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            base.UpdateUIStateCore(state);
        }

        /// <summary>
        /// The body is empty, so running this command makes no change to the control or its
        /// document.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ExecuteCore(ICommandUIState state)
        {
        }

    }

    public class SpreadsheetNewCommand: CreateEmptyDocumentCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public SpreadsheetNewCommand(DevExpress.XtraSpreadsheet.ISpreadsheetControl control):base(control)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void UpdateUIStateCore(ICommandUIState state)
        {
            base.UpdateUIStateCore(state);
        }

        /// <summary>
        /// The body is empty, so running this command leaves the current document in place.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ExecuteCore()
        {
        }
    }
}
