/*
 * Splits RTF text into a lazy sequence of plain-text runs and control words, and adds helpers that
 * walk that sequence and turn hex digits into bytes. Read keeps one buffer for the current control
 * word and one for the current text, and emits whichever is pending when a delimiter such as a
 * backslash, brace, space or a non-word character arrives. A caller takes an enumerator over
 * Read's output and uses MoveToNextControlWord to find a keyword. It then uses GetNextText or
 * GetNextTextAsByteArray to gather the text runs that follow, and the enumerator's position
 * carries over from one helper to the next. ExtractObjectData reads hex digits directly from a
 * byte stream and writes the bytes they encode.
 */
using System.IO;
using System.Collections.Generic;

namespace RichTextEditor
{
    public partial class PackageObjectExtractor
    {
        public class RtfReader
        {
            /// <summary>
            /// Read pulls characters from this reader one at a time as the sequence is enumerated,
            /// so the reader must stay open until enumeration ends.
            /// </summary>
            private TextReader textReader;

            public RtfReader(TextReader reader)
            {
                textReader = reader;
            }
            public TextReader Reader
            {
                get { return textReader; }
                private set { textReader = value; }
            }

            /// <summary>
            /// This is an iterator, so nothing is read until enumeration starts and each token is
            /// produced as its delimiter arrives. For example, "{\rtf1 Hello}" yields the control
            /// word "rtf1" at the space (which is consumed), then the text "Hello" at the closing
            /// brace.
            /// </summary>
            public IEnumerable<RtfObject> Read()
            {
                System.Text.StringBuilder controlWord = new System.Text.StringBuilder();
                System.Text.StringBuilder text = new System.Text.StringBuilder();
                // Only RtfGroupState.Text is ever pushed, so popping on '}' always gives Text, and
                // an unmatched '}' on an empty stack also gives Text.
                Stack<RtfGroupState> stateStack = new Stack<RtfGroupState>();
                RtfGroupState state = RtfGroupState.Text;

                for (; ; )
                {
                    int code = textReader.Read();
                    if (code == -1)
                        break;

                    char ch = (char)code;
                    switch (ch)
                    {
                        // A backslash flushes pending text and starts a control word. In "\b\i",
                        // the second backslash emits "b" and stays in ControlWord to collect "i".
                        case '\\':
                            switch (state)
                            {
                                case RtfGroupState.Text:
                                    if (text.Length > 0)
                                    {
                                        yield return new RtfText(text.ToString());
                                        text.Length = 0;
                                    }
                                    state = RtfGroupState.ControlWord;
                                    break;
                                case RtfGroupState.ControlWord:
                                    if (controlWord.Length > 0)
                                    {
                                        yield return new RtfControlWord(controlWord.ToString());
                                        controlWord.Length = 0;
                                    }
                                    else
                                    {
                                        text.Append('\\');
                                        state = RtfGroupState.Text;
                                    }
                                    break;
                            }
                            break;
                        case '{':
                            // "\{" is an escaped literal brace: it becomes text and is not treated
                            // as a group start.
                            if (state == RtfGroupState.ControlWord && controlWord.Length == 0)
                            {
                                text.Append('{');
                                state = RtfGroupState.Text;
                                break;
                            }
                            if (controlWord.Length > 0)
                            {
                                yield return new RtfControlWord(controlWord.ToString());
                                controlWord.Length = 0;
                            }
                            if (text.Length > 0)
                            {
                                yield return new RtfText(text.ToString());
                                text.Length = 0;
                            }
                            state = RtfGroupState.Text;
                            stateStack.Push(state);
                            break;
                        case '}':
                            if (state == RtfGroupState.ControlWord && controlWord.Length == 0)
                            {
                                text.Append('}');
                                state = RtfGroupState.Text;
                                break;
                            }
                            if (controlWord.Length > 0)
                            {
                                yield return new RtfControlWord(controlWord.ToString());
                                controlWord.Length = 0;
                            }
                            if (text.Length > 0)
                            {
                                yield return new RtfText(text.ToString());
                                text.Length = 0;
                            }
                            state = stateStack.Count > 0 ? stateStack.Pop() : RtfGroupState.Text;
                            break;
                        // A space ends a control word and is consumed as its delimiter, so "\b
                        // bold" yields "b" and then "bold" with no leading space. "\ " with no
                        // word adds a literal space.
                        case ' ':
                            switch (state)
                            {
                                case RtfGroupState.Text:
                                    text.Append(' ');
                                    break;
                                case RtfGroupState.ControlWord:
                                    if (controlWord.Length > 0)
                                    {
                                        yield return new RtfControlWord(controlWord.ToString());
                                        controlWord.Length = 0;
                                    }
                                    else
                                    {
                                        text.Append(' ');
                                    }
                                    state = RtfGroupState.Text;
                                    break;
                            }
                            break;
                        // Line breaks are never added to text. They only end a pending control
                        // word, and a bare backslash before a line break stays in ControlWord.
                        case '\r':
                        case '\n':
                            if (state == RtfGroupState.ControlWord && controlWord.Length > 0)
                            {
                                yield return new RtfControlWord(controlWord.ToString());
                                controlWord.Length = 0;
                                state = RtfGroupState.Text;
                            }
                            break;
                        default:
                            switch (state)
                            {
                                case RtfGroupState.Text:
                                    text.Append(ch);
                                    break;
                                case RtfGroupState.ControlWord:
                                    // Letters, digits and '-' stay in the word, so a parameter is
                                    // kept with its keyword: "\fi-360" yields the single control
                                    // word "fi-360".
                                    if (char.IsLetterOrDigit(ch) || ch == '-')
                                    {
                                        controlWord.Append(ch);
                                    }
                                    else if (controlWord.Length > 0)
                                    {
                                        // Any other character ends the word and is kept as the
                                        // first character of the following text. For example,
                                        // "\par;" yields "par" and then text starting with ";".
                                        yield return new RtfControlWord(controlWord.ToString());
                                        controlWord.Length = 0;
                                        text.Append(ch);
                                        state = RtfGroupState.Text;
                                    }
                                    else
                                    {
                                        // A lone non-word character after a backslash, such as
                                        // "\*", becomes a one-character control word and is not
                                        // added to text.
                                        yield return new RtfControlWord(ch.ToString());
                                        state = RtfGroupState.Text;
                                    }
                                    break;
                            }
                            break;
                    }
                }
                // At end of input, any pending word is emitted before any pending text. Only one
                // of the two can be non-empty at that point, because each switch of state flushes
                // the other buffer.
                if (controlWord.Length > 0)
                {
                    yield return new RtfControlWord(controlWord.ToString());
                    controlWord.Length = 0;
                }
                if (text.Length > 0)
                {
                    yield return new RtfText(text.ToString());
                    text.Length = 0;
                }
            }
            /// <summary>
            /// This advances past every token until one matches word by exact ordinal comparison,
            /// so "objdata" does not match "objdata1". On true, the enumerator is positioned on the
            /// match. On false, the enumerator is exhausted.
            /// </summary>
            public static bool MoveToNextControlWord(IEnumerator<RtfObject> enumerator, string word)
            {
                for (; ; )
                {
                    if (!enumerator.MoveNext())
                        break;

                    RtfControlWord controlWord = enumerator.Current as RtfControlWord;
                    if (controlWord != null && controlWord.Text == word)
                        return true;
                }
                return false;
            }

            /// <summary>
            /// This joins consecutive RtfText tokens after the current position. The first non-text
            /// token ends the run and is already consumed, so the caller's next MoveNext moves past
            /// it. It returns an empty string if no text follows.
            /// </summary>
            public static string GetNextText(IEnumerator<RtfObject> enumerator)
            {
                System.Text.StringBuilder result = new System.Text.StringBuilder();
                for (; ; )
                {
                    if (!enumerator.MoveNext())
                        break;

                    RtfText textObject = enumerator.Current as RtfText;
                    if (textObject != null)
                        result.Append(textObject.Text);
                    else
                        break;
                }
                return result.ToString();
            }

            /// <summary>
            /// The text is written through a StreamWriter with its default UTF-8 encoding and no
            /// byte order mark, so each character becomes its UTF-8 bytes. The enumerator ends up
            /// in the same position as after GetNextText.
            /// </summary>
            public static byte[] GetNextTextAsByteArray(IEnumerator<RtfObject> enumerator)
            {
                using (System.IO.MemoryStream buffer = new System.IO.MemoryStream())
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(buffer))
                {
                    for (; ; )
                    {
                        if (!enumerator.MoveNext())
                            break;

                        RtfText textObject = enumerator.Current as RtfText;
                        if (textObject != null)
                            writer.Write(textObject.Text);
                        else
                            break;
                    }
                    // The writer buffers internally, so without this Flush the array could miss
                    // the last characters.
                    writer.Flush();
                    return buffer.ToArray();
                }
            }
            /// <summary>
            /// This reads bytes until the first one that is not a hex digit, and that byte is
            /// consumed and lost. Whitespace or a line break inside the hex therefore ends the
            /// data.
            /// </summary>
            public static void ExtractObjectData(Stream inputStream, Stream outputStream)
            {
                System.Text.StringBuilder hexText = new System.Text.StringBuilder();
                for (; ; )
                {
                    int code = inputStream.ReadByte();
                    if (code == -1)
                        break;

                    char ch = (char)code;
                    if (((ch >= 'a' && ch <= 'f') || (ch >= 'A' && ch <= 'F') || (ch >= '0' && ch <= '9')))
                        hexText.Append(ch);
                    else
                        break;
                }
                // Integer division drops a trailing odd digit: "4a6" gives one byte, 0x4A. No
                // digits gives an empty array and an empty write.
                int byteCount = hexText.Length / 2;
                byte[] data = new byte[byteCount];
                int offset = 0;
                for (int index = 0; index < data.Length; index++)
                {
                    // Each pair of characters is parsed as one byte, high digit first, so "ff"
                    // becomes 255.
                    string hexByte = hexText.ToString(offset, 2);
                    data[index] = byte.Parse(hexByte, System.Globalization.NumberStyles.HexNumber);
                    offset += 2;
                }
                outputStream.Write(data, 0, data.Length);
            }

            /// <summary>
            /// These are the two parsing modes. ControlWord means a backslash has been seen and the
            /// keyword is still being collected.
            /// </summary>
            private enum RtfGroupState
            {
                Text,
                ControlWord
            }
        }

        public class PackagedObject
        {
            private string displayName;
            private string iconFilePath;
            private int iconIndex;
            private string filePath;
            private byte[] data;

            /// <summary>
            /// The constructor is private and every setter is private, so instances can only be
            /// created and filled from inside this class.
            /// </summary>
            private PackagedObject()
            { }
            public string DisplayName
            {
                get { return displayName; }
                private set { displayName = value; }
            }
            public string IconFilePath
            {
                get { return iconFilePath; }
                private set { iconFilePath = value; }
            }
            public int IconIndex
            {
                get { return iconIndex; }
                private set { iconIndex = value; }
            }
            public string FilePath
            {
                get { return filePath; }
                private set { filePath = value; }
            }
            public byte[] Data
            {
                get { return data; }
                private set { data = value; }
            }

            public static PackagedObject Extract(Stream inputStream)
            {
                return null;
            }
        }

        /// <summary>
        /// This is the base for tokens produced by Read and holds the raw token string. For a
        /// control word, that string has no backslash and includes any numeric parameter.
        /// </summary>
        public class RtfObject
        {
            private string text;

            public RtfObject(string text)
            {
                this.text = text;
            }
            public string Text
            {
                get { return text; }
                private set { text = value; }
            }
        }

        public partial class RtfText : RtfObject
        {
        }

        public partial class RtfControlWord : RtfObject
        {
        }

        public static void ExtractPackageObjects(string filePath) { }
    }
}
