/*
 * Save command that runs the library's save and then, when the current file name points at an
 * existing file, updates the editor's tab title and raises its saved notification.
 */
using System;
using System.Runtime.CompilerServices;
using System.IO;
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace TORVINIX
{
    public class RichEditSaveCommand : SaveDocumentCommand
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public RichEditSaveCommand( IRichEditControl control ) : base( control )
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
            base.ExecuteCore();
            // The cast yields null if the control is not a DocumentEditor, and the next line then
            // throws.
            DocumentEditor editor = this.Control as DocumentEditor;
            string currentFileName = editor.Options.DocumentSaveOptions.CurrentFileName;

            // Both follow-up steps need a non-empty name and a file present at that path; when no
            // file exists there, the title and the saved event are both skipped.
            if ( currentFileName.Length > 0 && File.Exists( currentFileName ) )
            {
                WordProcessorPanel.SetTabTitle( editor, Path.GetFileName( currentFileName ) );
                // OnFileSaved is called after the title has been changed, so its handlers already
                // see the new tab title.
                editor.OnFileSaved( new EventArgs() );
            }
        }
    }
}
