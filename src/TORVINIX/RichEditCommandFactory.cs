/*
 * Command factory service that substitutes its own command classes for the four file commands of a
 * rich edit control and passes every other command id to the service it wraps.
 */
using System.Runtime.CompilerServices;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;

namespace TORVINIX
{
    public class RichEditCommandFactory : IRichEditCommandFactoryService
    {
        /// <summary>
        /// The factory that was registered before this one; it handles every id other than
        /// FileOpen, FileNew, FileSave and FileSaveAs.
        /// </summary>
        readonly IRichEditCommandFactoryService defaultFactory;
        readonly RichEditControl richEditControl;

        [MethodImpl( MethodImplOptions.NoInlining )]
        public RichEditCommandFactory( RichEditControl control, IRichEditCommandFactoryService service )
        {
            richEditControl = control;
            defaultFactory = service;
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public RichEditCommand CreateCommand( RichEditCommandId id )
        {
            // Each of the four file ids gets a new command bound to the stored control on every
            // call, so no command instance is reused between calls.
            if( id == RichEditCommandId.FileOpen )
                return new RichEditOpenCommand( richEditControl );

            if( id == RichEditCommandId.FileNew )
                return new RichEditNewCommand( richEditControl );

            if( id == RichEditCommandId.FileSave )
                return new RichEditSaveCommand( richEditControl );

            if( id == RichEditCommandId.FileSaveAs )
                return new RichEditSaveAsCommand( richEditControl );

            return defaultFactory.CreateCommand( id );
        }
    }
}
