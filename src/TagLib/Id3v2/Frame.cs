using System;
using System.Collections.Generic;

namespace TagLib.Id3v2 {
    /// <summary>
    /// Frame identifiers the frame classes look up.
    /// </summary>
    public static class FrameType {
        public static readonly ByteVector UFID = "UFID";
        public static readonly ByteVector TXXX = "TXXX";
    }

    /// <summary>
    /// The header of a frame: its flags.
    /// </summary>
    public class FrameHeader {
        public ushort Flags;

        /// <summary>
        /// The two flag bytes as written in the given ID3v2 version.
        /// </summary>
        public ByteVector FlagDataV4(byte version) {
            return new ByteVector().Add(Flags);
        }
    }

    /// <summary>
    /// An ID3v2 frame: a four-character identifier and a body of fields.
    /// </summary>
    public abstract class Frame {
        private readonly FrameHeader header = new FrameHeader();

        protected Frame(ByteVector id) {
            ID = id.ToString();
        }

        public string ID { get; protected set; }

        /// <summary>
        /// The size of the body last set through SetData.
        /// </summary>
        public int Size { get; private set; }

        public FrameHeader Header {
            get { return header; }
        }

        /// <summary>
        /// Sets the frame's fields from its body bytes.
        /// </summary>
        public void SetData(ByteVector data, byte version) {
            Size = data.Count;
            ParseFields(data, version);
        }

        protected abstract void ParseFields(ByteVector data, byte version);

        protected abstract ByteVector RenderFields(byte version);

        /// <summary>
        /// The frame as written in a tag: identifier, body size (plain for version 3,
        /// synchsafe otherwise), flags, body.
        /// </summary>
        public virtual ByteVector Render(byte version) {
            ByteVector fields = RenderFields(version);
            return new ByteVector().Add(ID)
                .Add(version == 3 ? ByteVector.FromUInt(fields.Count) : ByteVector.FromSize(fields.Count))
                .Add(Header.FlagDataV4(version)).Add(fields);
        }

        public abstract Frame Clone();
    }

    /// <summary>
    /// A frame with a description before its value.
    /// </summary>
    public interface IUserTextIdentificationFrame {
    }

    /// <summary>
    /// A comments frame (COMM).
    /// </summary>
    public abstract class CommentsFrame : Frame {
        protected CommentsFrame() : base("COMM") {
        }
    }

    /// <summary>
    /// An ID3v2 tag: its frames in order.
    /// </summary>
    public class Tag {
        private readonly List<Frame> frames = new List<Frame>();

        public IEnumerable<Frame> GetFrames(ByteVector id) {
            string name = id.ToString();
            return frames.FindAll(f => f.ID == name);
        }

        public void AddFrame(Frame frame) {
            frames.Add(frame);
        }
    }

    public partial class TextInformationFrame {
        public TextInformationFrame(ByteVector ident) : base(ident) {
            text = new string[0];
        }
    }

    public partial class UserTextInformationFrame {
        public UserTextInformationFrame(StringType encoding) : base(FrameType.TXXX) {
            TextEncoding = encoding;
        }

        /// <summary>
        /// A user text frame holding the values after the description.
        /// </summary>
        public UserTextInformationFrame(string[] values, string description) : base(FrameType.TXXX) {
            text = ArrTool.Concat(new string[] { description }, values);
        }
    }

    public partial class UniqueFileIdentifierFrame {
        public UniqueFileIdentifierFrame(string owner) : this(owner, new ByteVector()) {
        }

        public UniqueFileIdentifierFrame(string owner, ByteVector identifier) : base(FrameType.UFID) {
            this.owner = owner;
            this.identifier = identifier;
        }
    }
}
