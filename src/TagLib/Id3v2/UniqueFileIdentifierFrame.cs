using System;
using TagLib.Exceptions;
namespace TagLib.Id3v2 {
    /// <summary>
    /// Contains the contents an ID3v2 unique file identifier frame, including the
    /// a URL owner string and a ByteVector containing the identifier.
    /// </summary>
    public partial class UniqueFileIdentifierFrame : Frame {
        #region private properties
        private string owner;
        /// <summary>
        /// Parsed identifiers are assigned here directly, so only values set through Identifier
        /// pass the null and 64-byte checks.
        /// </summary>
        private ByteVector identifier;
        #endregion
        #region public properties
        /// <summary>
        /// Gets the owner of the identifier.
        /// </summary>
        public string Owner { get { return owner; } }
        /// <summary>
        /// Gets and sets the identifier.
        /// </summary>
        public ByteVector Identifier {
            get { return identifier; }
            set {
                if(value == null)
                    throw new ArgumentNullException("identifier");
                // Exactly 64 bytes is accepted, and 65 is rejected.
                if(value.Count > 64)
                    throw new IndexOutOfRangeException(
                        "Identifier cannot be more than 64 bytes long");
                identifier = value;
            }
        }
        #endregion
        #region public static methods
        /// <summary>
        /// Gets a unique file identifier frame from a specified tag.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="owner">
        /// A <see cref="string"/> object identifying the owner of the ufid
        /// frame to get or create.
        /// </param>
        /// <param name="create">
        /// A <see cref="bool"/> indicating whether or not to create and add a
        /// frame to the tag if a matching frame is not found.
        /// </param>
        /// <returns>
        /// A <see cref="UniqueFileIdentifierFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found and <paramref name="create"/> is false,
        /// null is returned.
        /// </remarks>
        public static UniqueFileIdentifierFrame Get(Tag tag, string owner, bool create) {
            foreach(Frame f in tag.GetFrames(FrameType.UFID)) {
                UniqueFileIdentifierFrame frame = f as UniqueFileIdentifierFrame;
                // Owners must match exactly, with case counting. A null owner never matches.
                if(frame != null && owner != null && owner.Equals(frame.owner))
                    return frame;
            }
            // A null owner returns null even when create is true, so no frame without an owner is
            // added.
            if(!create || owner == null)
                return null;
            UniqueFileIdentifierFrame new_frame = new UniqueFileIdentifierFrame(owner);
            tag.AddFrame(new_frame);
            return new_frame;
        }
        #endregion
        #region protected methods
        /// <summary>
        /// Populates the private fields of the <see cref="Frame"/> with the data
        /// present in the ByteVector provided.
        /// </summary>
        /// <param name="data">
        /// A <see cref="ByteVector"/> object containing the text data.
        /// </param>
        /// <param name="version">
        /// A <see cref="byte"/> object containing the ID3v2 version
        /// number from the tag.
        /// </param>
        protected override void ParseFields(ByteVector data, byte version) {
            // The identifier starts owner.Length + 1 bytes in, the extra byte being the zero
            // separator. Latin1 uses one byte per character, so the character count equals the
            // byte count. For example, a 7-byte body with owner "abc" gives identifier Mid(4, 3).
            int end = data.Find(new ByteVector((byte)0x00), 0, 1);
            if(end < 0)
                end = data.Count - 1;
            owner = data.ToString(StringType.Latin1, 0, end);
            identifier = data.Mid(owner.Length + 1,
                data.Count - owner.Length - 1);
        }
        /// <summary>
        /// Renders the fields into the ByteVector provided.
        /// </summary>
        /// <param name="version">A <see cref="byte"/> indicating the ID3v2
        /// version number of the resulting data.</param>
        protected override ByteVector RenderFields(byte version) {
            // Layout is owner, one zero byte, then identifier, which is the layout ParseFields
            // reads back.
            return owner + new ByteVector((byte)0x00) + identifier;
        }

        #endregion
        #region public methods

        /// <summary>
        /// Creates a deep copy of the current value.
        /// </summary>
        /// <returns>
        /// A new <see cref="Frame" /> object identical
        /// to the current instance.
        /// </returns>
        /// <seealso cref="ICloneable" />
        public override Frame Clone() {
            return new UniqueFileIdentifierFrame(owner, identifier);
        }
        #endregion
    }
}
