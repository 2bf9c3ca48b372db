/*
 * Holds one serializable chat message (text, optional file bytes, nick, room and numeric type,
 * channel and style) and renders it as a one-line string. ToString escapes carriage returns and
 * line feeds in Text to `r and `n in place, and DisplayIncomeText turns them back, so Text's form
 * depends on which ran last.
 */
namespace TelsaRel
{
    using System;
    using VODM631713.VODM692145;

    [Serializable]
    public class ChatMessage
    {
        public int Type
        {
            get;
            set;
        }

        public int Index
        {
            get;
            set;
        }

        public int Style
        {
            get;
            set;
        }

        public int Channel
        {
            get;
            set;
        }

        public string Room
        {
            get;
            set;
        }

        public string Nick
        {
            get;
            set;
        }

        public byte[] Data
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// The user who sent the message; the chat service sets it.
        /// </summary>
        public CSRL_UserInfo Sender
        {
            get;
            set;
        }

        /// <summary>
        /// Style defaults to 0; Sender is not set here and stays null until assigned.
        /// </summary>
        public ChatMessage(int index, byte[] data, string text, int type, int channel, string nick, string room, int style = 0)
        {
            this.Data = data;
            this.Text = text;
            this.Type = type;
            this.Channel = channel;
            this.Nick = nick;
            this.Index = index;
            this.Room = room;
            this.Style = style;
        }

        /// <summary>
        /// Builds the line piece by piece: the nick in angle brackets for type 0, the text, file
        /// bytes decoded with the system default encoding, then a recipient tag for type 2 or 3. It
        /// rewrites Text itself, so "a\nb" becomes "a`nb" in both the result and the property.
        /// </summary>
        public override string ToString()
        {
            string empty = string.Empty;
            if (Type == 0)
                empty += string.Format("<{0}>", Nick);
            if (Text != null)
            {
                Text = Text.Replace("\r", "`r").Replace("\n", "`n");
                empty += string.Format("{0}", Text);
            }
            if (Data != null)
                empty += string.Format("<file: {0}>", System.Text.Encoding.Default.GetString(Data));
            if (Type == 2)
                empty += string.Format(" --> [{0}]", "All");
            if (Type == 3)
                empty += string.Format(" --> [PRIVATE: {0}]", Room);
            return empty;
        }

        public string ToStringWithTime()
        {
            // DisplayIncomeText runs first so already-escaped text is restored before ToString
            // escapes it again, which leaves Text escaped afterwards.
            string str = string.Format("[{0}] ", System.DateTime.Now);
            DisplayIncomeText();
            return str + ToString();
        }

        public string DisplayIncomeText()
        {
            if (Text != null)
                Text = Text.Replace("`r", "\r").Replace("`n", "\n");
            return "";
        }

        /// <summary>
        /// Each call adds another tag to Text for types 3 and 4; the returned string is always
        /// empty, so callers read Text instead.
        /// </summary>
        public string DisplayIncomeTextDeep()
        {
            if (this.Type == 3)
                Text = "[PRIVATE] " + Text;
            if (Type == 4)
                Text = "[PROTECT] " + Text;
            return DisplayIncomeText();
        }
    }
}
