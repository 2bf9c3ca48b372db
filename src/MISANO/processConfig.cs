/*
 * Holds one process entry of a kind, a code, a title and a folder, each read and written through a
 * property that only returns or stores its backing field.
 */
using System.Runtime.CompilerServices;

namespace MISANO
{
    public class ProcessConfig
    {
        private VODM007133 kind;

        /// <summary>
        /// ProcessTypes matches this value against a searched code while ignoring case, so codes
        /// differing only in case look alike there.
        /// </summary>
        private string code;

        /// <summary>
        /// When the title is empty, ProcessTypes.IndexOfProductTitle skips this entry, so it can
        /// never be found by product title.
        /// </summary>
        private string title;

        private string folder;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ProcessConfig(VODM007133 kind, string code, string title, string folder)
        {
            // The constructor goes through the property setters, and no argument is checked, so
            // null strings are stored as given.
            Kind = kind;
            Code = code;
            Title = title;
            Folder = folder;
        }

        public VODM007133 Kind
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return kind;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                kind = value;
            }
        }

        public string Code
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return code;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                code = value;
            }
        }

        public string Title
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return title;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                title = value;
            }
        }

        /// <summary>
        /// ProcessTypes appends a backslash and an archive name such as Common.7z to this value to
        /// build a full archive path.
        /// </summary>
        public string Folder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return folder;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                folder = value;
            }
        }
    }
}
