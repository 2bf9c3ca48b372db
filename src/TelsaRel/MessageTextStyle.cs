/*
 * Describes serializable text formatting for a message: bold, italic, font family, color and size,
 * each a plain get/set wrapper over a private field. A new instance starts bold and italic, with
 * no font family, no color and size 0, so callers wanting plain text must clear both flags. The
 * nested Color class stores one byte per red, green and blue channel, each 0 to 255, defaulting to
 * 0.
 */
using System;


namespace TelsaRel
{
    [Serializable]

    public class MessageTextStyle
    {
        private bool f_IsBold = true;

        private bool f_IsItalic = true;

        private string f_FontFamily = null;

        private Color f_TextColor = null;

        private int f_TextSize = 0;

        public bool IsBold
        {
            get { return f_IsBold; }
            set { f_IsBold = value; }
        }

        public bool IsItalic
        {
            get { return f_IsItalic; }
            set { f_IsItalic = value; }
        }

        public string FontFamily
        {
            get { return f_FontFamily; }
            set { f_FontFamily = value; }
        }

        public Color TextColor
        {
            get { return f_TextColor; }
            set { f_TextColor = value; }
        }

        public int TextSize
        {
            get { return f_TextSize; }
            set { f_TextSize = value; }
        }

        [Serializable]
        public class Color
        {
            private byte f_Red;

            private byte f_Green;

            private byte f_Blue;

            public byte Red
            {
                get { return f_Red; }
                set { f_Red = value; }
            }

            public byte Green
            {
                get { return f_Green; }
                set { f_Green = value; }
            }

            public byte Blue
            {
                get { return f_Blue; }
                set { f_Blue = value; }
            }

        }

    }
}
