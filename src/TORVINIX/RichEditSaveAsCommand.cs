/*
 * Save-as command that runs the library's save-as step and then, when a file was written, reloads
 * that file into the editor and retitles its tab.
 */
using System.Runtime.CompilerServices;
using System.IO;
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace TORVINIX
{
    public class RichEditSaveAsCommand : SaveDocumentAsCommand
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public RichEditSaveAsCommand( RichEditControl control ) : base( control )
        {
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected override void UpdateUIStateCore( ICommandUIState state )
        {
            base.UpdateUIStateCore( state );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected override void ExecuteCore()
        {
            // The base save-as shows the dialog and writes the file; the document stays modified
            // when the dialog is cancelled.
            base.ExecuteCore();
            RichEditControl editor = this.Control as RichEditControl;
            string currentFileName = editor.Options.DocumentSaveOptions.CurrentFileName;

            // The follow-up needs both a non-empty file name and an unmodified document. For
            // example, after saving as report.docx, Path.GetFileName yields report.docx as the new
            // tab title.
            if ( currentFileName.Length > 0 && !editor.Modified )
            {
                // Reloading makes the editor show the document as read back from the chosen file.
                editor.LoadDocument( currentFileName );
                WordProcessorPanel.SetTabTitle( editor, Path.GetFileName( currentFileName ));
            }
        }
    }
}
