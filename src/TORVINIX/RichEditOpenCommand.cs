/*
 * File-open command built on the library's load command; it keeps the base UI state logic, but its
 * execution body is empty, so running it does not call the base execution.
 */
using System.Runtime.CompilerServices;
using DevExpress.Utils.Commands;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;

namespace TORVINIX
{
    public class RichEditOpenCommand : LoadDocumentCommand
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public RichEditOpenCommand( IRichEditControl control ) : base( control )
        {
        }

        /// <summary>
        /// Defers entirely to the base, so enabled and visible state are computed exactly as in
        /// LoadDocumentCommand.
        /// </summary>
        [MethodImpl( MethodImplOptions.NoInlining )]
        protected override void UpdateUIStateCore( ICommandUIState state )
        {
            base.UpdateUIStateCore( state );
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        protected override void ExecuteCore(){ }
    }
}
