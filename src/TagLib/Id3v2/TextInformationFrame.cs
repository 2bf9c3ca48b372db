using System;
namespace TagLib.Id3v2 {
    /// <summary>
    /// Contains the contents an ID3v2 text information frame, including the
    /// actual text field. Text is stored in a simple string array and split
    /// from and joined into a single string using the null seperator.
    /// </summary>
    public partial class TextInformationFrame : Frame {
        #region private properties
        /// <summary>
        /// Body of the frame as last parsed. While it is non-null and non-empty, Render and
        /// RenderFields write it back instead of encoding text, so setting Text must clear it.
        /// </summary>
        private ByteVector rawData;
        private byte rawCount;
        protected string[] text;
        /// <summary>
        /// Frames built in code start as Latin1 until TextEncoding is set or a parsed body supplies
        /// its marker byte.
        /// </summary>
        private StringType encoding = StringType.Latin1;
        #endregion
        /// <summary>
        /// Contains the fields in the frame.
        /// </summary>
        /// <remarks>
        /// <p>Using this with a new TextInformationFrame will generate an
        /// empty frame.</p>
        /// <p>The free form user text information frame should not be store
        /// with this property, but rather with <see cref="UserTextInformationFrame.Text"/>.
        /// The frame can only contain one field. To change what has been set, use
        /// <see cref="SetText(StringCollection)"/>.</p>
        /// </remarks>
        /// <seealso cref="SetText(StringCollection)"/>
        [Obsolete("Use TextInformationFrame.Text")]
        public StringCollection FieldList {
            get {
                return new StringCollection(Text);
            }
        }
        /// <summary>
        /// Contains the text fields in the frame.
        /// </summary>
        /// <remarks>
        /// <p>Using this with a new TextInformationFrame will generate an
        /// empty frame.</p>
        /// </remarks>
        public virtual string[] Text {
            get { return text; }
            set {
                // A user text frame keeps its description in text[0], so writing a plain field
                // array through this setter would break that layout.
                if(this is UserTextInformationFrame)
                    throw new Exceptions.WrongUsageException(
                        "This class should not be used with a user text information frame. " +
                        "See UserTextInformationFrame.Text.");
                // Without this the new value would be ignored on write, because rendering prefers
                // the stored raw body.
                rawData = null;
                text = value;
            }
        }
        /// <summary>
        /// Contains the encoding to be used when rendeing the frame.
        /// </summary>
        public StringType TextEncoding {
            get { return encoding; }
            set {
                // The stored raw body holds the text in the parsed encoding, so a new encoding
                // renders from the text instead.
                if(encoding != value)
                    rawData = null;
                encoding = value;
            }
        }
        /// <summary>
        /// Sets the field list to a set of new values.
        /// </summary>
        /// <param name="fields">
        /// A <see cref="StringCollection"/> containing the new values.
        /// </param>
        /// <remarks>
        /// This will only set the first value in the field list.
        /// </remarks>
        [Obsolete("Use TextInformationFrame.Text")]
        public void SetText(StringCollection fields) {
            Text = new string[] { SpecialStringCollection.Instance.GetLongStringFromCollection(fields) };
        }
        /// <summary>
        /// Sets the field list to a set of new values.
        /// </summary>
        /// <param name="text">
        /// A <see cref="string"/>[] containing the new values.
        /// </param>
        /// <remarks>
        /// This will only set the first value in the field list.
        /// </remarks>
        [Obsolete("Use TextInformationFrame.Text")]
        public void SetText(params string[] text) {
            Text = new string[] { SpecialStringCollection.Instance.GetLongStringFromArray(text) };
        }
        /// <summary>
        /// Returns a string representation of the frame.
        /// </summary>
        public override string ToString() {
            return "Tags.Id3v2.Id3v2.TextInformationFrames.BaseClass";
        }
        /// <summary>
        /// Renders the frame. Rendering an existing label and applying the result
        /// to update the associated file should not change the file.
        /// </summary>
        /// <param name="version">
        /// A <see cref="byte"/> indicating the version to render the
        /// frame as.
        /// </param>
        /// <returns>
        /// A <see cref="ByteVector"/> containing the rendered frame.
        /// </returns>
        public override ByteVector Render(byte version) {
            // A parsed frame is written back from its raw body so an unchanged frame keeps its
            // bytes. Version 3 writes the body size as a plain uint, other versions through
            // FromSize.
            if(rawData != null && rawData.Count > 0)
                return new ByteVector().Add(ID)
                    .Add(version == 3 ? ByteVector.FromUInt(rawData.Count) :
                    ByteVector.FromSize(rawData.Count))
                    .Add(Header.FlagDataV4(version)).Add(rawData);
            return base.Render(version);
        }
        /// <summary>
        /// Gets a text information frame from a specified tag.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="ident">
        /// A <see cref="ByteVector"/> object containing the four character
        /// frame identifier.
        /// </param>
        /// <param name="create">
        /// A <see cref="bool"/> indicating whether or not to create and add a
        /// frame to the tag if a matching frame is not found.
        /// </param>
        /// <returns>
        /// A <see cref="TextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found and <paramref name="create"/> is false,
        /// null is returned.
        /// </remarks>
        public static TextInformationFrame Get(
            Tag tag, ByteVector ident, StringType encoding, bool create) {
            // TXXX frames carry a description before the value and must be fetched through
            // UserTextInformationFrame.Get.
            if(ident.StartsWith(new ByteVector("TXXX")))
                throw new Exceptions.WrongUsageException("User text frame should use TextInformationFrame.Get");
            // Only identifiers starting with "T" are searched. When the tag holds several matches,
            // the first one that is not a user text frame is returned.
            if(ident.StartsWith(new ByteVector("T")))
                foreach(Frame frame in tag.GetFrames(ident))
                    if(frame is TextInformationFrame &&
                        !(frame is UserTextInformationFrame))
                        return (TextInformationFrame)frame;
            if(!create)
                return null;
            TextInformationFrame new_frame;
            // An identifier not starting with "T" shows a message and returns null even when
            // create is true.
            if(ident.StartsWith("T"))
                new_frame = new TextInformationFrame(ident);
            else {
                MessageBox.instance.Show("object Get failed");
                return null;
            }
            // A created frame starts with one empty field, so its Text is never null.
            new_frame.Text = new string[] { string.Empty };
            new_frame.TextEncoding = encoding;
            // The frame returned is the one just added to the tag.
            tag.AddFrame(new_frame);
            return new_frame;
        }
        /// <summary>
        /// Gets a text information frame from a specified tag.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="ident">
        /// A <see cref="ByteVector"/> object containing the four character
        /// frame identifier.
        /// </param>
        /// <param name="create">
        /// A <see cref="bool"/> indicating whether or not to create and add a
        /// frame to the tag if a matching frame is not found.
        /// </param>
        /// <returns>
        /// A <see cref="TextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found and <paramref name="create"/> is false,
        /// null is returned.
        /// </remarks>
        public static TextInformationFrame Get(Tag tag, ByteVector ident, bool create) {
            // Frames created through this overload use Latin1.
            return Get(tag, ident, StringType.Latin1, create);
        }
        /// <summary>
        /// Gets a text information frame from a specified tag.
        /// </summary>
        /// <param name="tag">
        /// A <see cref="Tag"/> object containing the frame.
        /// </param>
        /// <param name="ident">
        /// A <see cref="ByteVector"/> object containing the four character
        /// frame identifier.
        /// </param>
        /// <returns>
        /// A <see cref="TextInformationFrame"/> object representing the frame.
        /// </returns>
        /// <remarks>
        /// If no matching frame is found, a new frame is created and added to
        /// the tag.
        /// </remarks>
        [Obsolete("Use TextInformationFrame.Get(Tag,ByteVector,bool)")]
        public static TextInformationFrame Get(Tag tag, ByteVector ident) {
            // This overload always creates a frame on a miss, so it never returns null for a "T"
            // identifier.
            return Get(tag, ident, StringType.Latin1, true);
        }

        /// <summary>
        /// Populates the private fields of the TextInformationFrame with the data
        /// present in the ByteVector provided.
        /// </summary>
        /// <param name="data">
        /// A <see cref="ByteVector"/> object containing the text data.
        /// </param>
        /// <param name="version">
        /// A <see cref="byte"/> containing the ID3v2 version
        /// number from the tag.
        /// </param>
        protected override void ParseFields(ByteVector data, byte version) {
            // An empty body leaves text, encoding and rawData as they were.
            if(data.Count < 1)
                return;
            // Kept so an unedited frame can be rendered back from these bytes.
            rawData = data;
            rawCount = (byte)rawData.Count;
            // Byte 0 is the encoding marker and the text runs from byte 1 to the end. For example,
            // a 5-byte body gives Mid(1, 4).
            int text_start = 1;
            int text_end = rawData.Count;
            ParseRawData();
            encoding = (StringType)data[0];
            // Versions 2 and 3 only know Latin1 and UTF16. Any other marker byte is read as
            // Latin1.
            if(version <= 3) {
                if(encoding != StringType.Latin1 && encoding != StringType.UTF16)
                    encoding = StringType.Latin1;
                if(ID.Equals("TCON")) {
                    if(rawCount > text_start + 5 && rawData.Mid(text_start, 6).Equals("(RX")) {
                        ID = "TRSN";
                        text_start += 6;
                    } else if(rawCount > text_start + 5 && rawData.Mid(text_start, 6).Equals("(RX)")) {
                        ID = "TRSO";
                        text_start += 6;
                    }

                    if(rawCount > text_start + 2 && rawData.Mid(text_start, 3).Equals("(("))
                        text_start++;

                    if(text_start > 1 && rawData.ContainsAt(new ByteVector(new byte[] { 0x00 }), text_start - 1))
                        text_start--;

                    if(rawData.StartsWith("(CR")) {
                        ID = "TSRC";
                        text_start += 4;
                    }
                }
            }

            //Read the text information

            string s = rawData.Mid(text_start, text_end - text_start).ConvertToString(encoding);
            // If conversion yields null, the frame still holds one empty field rather than a null
            // array.
            text = new string[] { "" };
            if(s != null)
                text = s.Split(new string[] { ByteVector.StringNull }, StringSplitOptions.None);
        }
        protected void ParseRawData() { }

        /// <summary>
        /// Renders the fields into the ByteVector provided.
        /// </summary>
        /// <param name="version">A <see cref="byte"/> indicating the ID3v2
        /// version number of the resulting data.</param>
        protected override ByteVector RenderFields(byte version) {
            // The raw body goes back with its marker set to the encoding in use; a changed
            // TextEncoding has already cleared it.
            if(rawData != null && rawData.Count > 0) {
                rawData[0] = (byte)encoding;
                return rawData;
            } else {
                // Encoding byte first, then the fields joined by StringNull for Latin1 and UTF16,
                // and by StringNullUnicode for any other encoding.
                return ByteVector.FromByte((byte)encoding) +
                    ByteVector.FromString(string.Join((encoding == StringType.Latin1 || encoding == StringType.UTF16 ? ByteVector.StringNull : ByteVector.StringNullUnicode),
                    text), encoding);
            }
        }
        /// <summary>
        /// Creates a deep copy of the current value.
        /// </summary>
        /// <returns>
        /// A new <see cref="Frame" /> object identical
        /// to the current instance.
        /// </returns>
        /// <seealso cref="ICloneable" />
        /// <seealso cref="Frame.Clone" />
        public override Frame Clone() {
            TextInformationFrame new_frame;
            // TXXX frames are cloned as user text frames so the description stays in the first
            // element.
            if(ID.Equals("TXXX") || this is IUserTextIdentificationFrame)
                new_frame = new UserTextInformationFrame(text, ((UserTextInformationFrame)this).Description);
            else if(this is CommentsFrame)
                throw new Exceptions.WrongUsageException(
                    "Cannot clone comments frame as text information frame");
            else
                new_frame = new TextInformationFrame(ID);
            new_frame.Text = Text;
            // rawData is not carried over, so the clone renders from its text and encoding.
            new_frame.TextEncoding = encoding;
            return new_frame;
        }
    }
}
