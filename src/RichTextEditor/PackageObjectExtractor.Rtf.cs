namespace RichTextEditor
{
    public partial class PackageObjectExtractor
    {
        public partial class RtfText
        {
            public RtfText(string text) : base(text)
            {
            }
        }

        public partial class RtfControlWord
        {
            /// <summary>
            /// Like RtfText, this passes the text to the base constructor unchanged.
            /// </summary>
            public RtfControlWord(string text) : base(text)
            {
            }
        }
    }
}
