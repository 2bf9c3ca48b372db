using System;
namespace TagLib.Id3v2 {
    /// <summary>
    /// Contains the contents an ID3v2 user text information frame, containing
    /// a single string description, a null seperator, and a single string
    /// value.
    /// </summary>
    public partial class UserTextInformationFrame : TextInformationFrame {
        #region public properties
        /// <summary>
        /// Contains the description of the frame. This value should be unique
        /// for all text information frames and is very case sensitive.
        /// </summary>
        public string Description {
            // text[0] is the description and the rest are values. For example, "MOOD", "calm"
            // gives Description "MOOD" and Text { "calm" }. An empty array gives an empty
            // description.
            get { return text.Length > 0 ? text[0] : string.Empty; }
            // Text already excludes the old description, so this replaces only the first element.
            // Setting "X" on "MOOD", "calm" gives "X", "calm".
            set { text = (string[])ArrTool.Concat(new string[] { value }, Text); }
        }
        /// <summary>
        /// Gets and sets the string value of the frame.
        /// </summary>
        /// <remarks>
        /// <para>If this property is set with a string containing more than one
        /// token seperated by null values, the value can no longer be properly
        /// rendered by this framework.</para>
        /// <para>This property is set with a <see cref="string"/> unlike other
        /// text frames containing <see cref="string"/> fields.</para>
        /// </remarks>
        public override string[] Text {
            // Returns the values after the description, or an empty array when nothing is stored.
            get { return text.Length > 0 ? (string[])ArrTool.Skip(text, 1) : new string[] { }; }
            // Keeps the current description in front. Setting { "a", "b" } on "MOOD", "calm" gives
            // "MOOD", "a", "b". With an empty array the description becomes "".
            set { text = (string[])ArrTool.Concat(new string[] { Description }, value); }
        }
        #endregion
        #region public methods
        /// <summary>
        /// Returns the right onscreen name of the frame. This is a TXXX String.
        /// </summary>
        /// <returns> The ID of the frame on the form "TXXX", ex "TXXX"
        /// <p><b>ID frames are not part of the ByteVector-derived classes</b></p>
        /// </returns>
        public override string ToString() {
            return ID + "";
        }

        /// <summary>
        /// Gets a user text frame identified by a specified description from a
        /// specified tag, optionally creating and adding one to the tag if a
        /// matching frame is not found.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="description">
        /// A <see cref="string"/> containing the value to be used as the
        /// description of the frame.
        /// </param>
        /// <param name="type">
        /// A <see cref="StringType"/> indicating the the encoding to be used
        /// when creating the frame.
        /// </param>
        /// <param name="create">
        /// A <see cref="bool"/> indicating whether or not to create and add a
        /// frame to the tag if a matching frame is not found.
        /// </param>
        /// <param name="caseSensitive">
        /// A <see cref="bool"/> indicating whether or not the description
        /// should be matched in a case sensitive manner.
        /// </param>
        /// <returns>
        /// A <see cref="UserTextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found and <paramref name="create"/> is false,
        /// null is returned.
        /// </remarks>
        public static UserTextInformationFrame Get(
            Tag tag, string description, StringType type, bool create, bool caseSensitive) {
            // Only TXXX frames are scanned, and anything that is not a UserTextInformationFrame is
            // skipped. The first match wins.
            foreach(Frame frame in tag.GetFrames(FrameType.TXXX)) {
                UserTextInformationFrame uframe = frame as UserTextInformationFrame;
                if(uframe == null)
                    continue;
                // A null or empty description matches a frame whose description is null or empty.
                // Otherwise the match is either exact or compares the upper-case forms.
                if(string.IsNullOrEmpty(description) && string.IsNullOrEmpty(uframe.Description) ||
                    (caseSensitive ? uframe.Description.Equals(description) :
                    uframe.Description.ToUpper().Equals(description.ToUpper())))
                    return uframe;
            }
            if(!create)
                return null;
            // A null description is only rejected when a frame is to be created; lookups with null
            // still run.
            if(description == null)
                throw new ArgumentNullException("description");
            UserTextInformationFrame new_frame = new UserTextInformationFrame(type);
            // The new frame holds only the description, so its Text is empty until set.
            new_frame.text = new string[] { description };
            tag.AddFrame(new_frame);
            return new_frame;
        }
        /// <summary>
        /// Gets a user text frame identified by a specified description from a
        /// specified tag, optionally creating and adding one to the tag if a
        /// matching frame is not found.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="description">
        /// A <see cref="string"/> containing the value to be used as the
        /// description of the frame.
        /// </param>
        /// <param name="type">
        /// A <see cref="StringType"/> indicating the the encoding to be used
        /// when creating the frame.
        /// </param>
        /// <param name="create">
        /// A <see cref="bool"/> indicating whether or not to create and add a
        /// frame to the tag if a matching frame is not found.
        /// </param>
        /// <returns>
        /// A <see cref="UserTextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found and <paramref name="create"/> is false,
        /// null is returned.
        /// </remarks>
        public static UserTextInformationFrame Get(
            Tag tag, string description, StringType type, bool create) {
            // Matching is case sensitive by default.
            return Get(tag, description, type, create, true);
        }
        /// <summary>
        /// Gets a user text frame identified by a specified description from a
        /// specified tag, optionally creating and adding one to the tag if a
        /// matching frame is not found.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="description">
        /// A <see cref="string"/> containing the value to be used as the
        /// description of the frame.
        /// </param>
        /// <param name="create">
        /// A <see cref="bool"/> indicating whether or not to create and add a
        /// frame to the tag if a matching frame is not found.
        /// </param>
        /// <returns>
        /// A <see cref="UserTextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found and <paramref name="create"/> is false,
        /// null is returned.
        /// </remarks>
        public static UserTextInformationFrame Get(
            Tag tag, string description, bool create) {
            // Uses Latin1 and case-sensitive matching.
            return Get(tag, description, StringType.Latin1, create, true);
        }
        /// <summary>
        /// Gets a user text frame identified by a specified description from a
        /// specified tag, optionally creating and adding one to the tag if a
        /// matching frame is not found.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="description">
        /// A <see cref="string"/> containing the value to be used as the
        /// description of the frame.
        /// </param>
        /// <returns>
        /// A <see cref="UserTextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found, a new frame is created and added to
        /// the tag.
        /// </remarks>
        [Obsolete("Use UserTextInformationFrame.Get(Tag,string,bool)")]
        public static UserTextInformationFrame Get(Tag tag, string description) {
            // This overload always creates a frame on a miss.
            return Get(tag, description, true);
        }
        #endregion
    }
}
