namespace TORVINIX.Properties
{
    using System.Drawing;
    using System.IO;
    using DocumentFormat.OpenXml.Packaging;
    using W = DocumentFormat.OpenXml.Wordprocessing;

    /// <summary>
    /// The resources the part's code reads that Resources.Designer.cs does not declare. The
    /// repository holds none of them: the images are blank placeholders, the embedded .docx
    /// blocks empty documents.
    /// </summary>
    internal partial class Resources
    {
        /// <summary>
        /// Each read builds a new Bitmap, so two reads give two objects, and each must be disposed.
        /// </summary>
        internal static Bitmap Uuk1I2mv1P { get { return Blank(); } }

        internal static Bitmap AyO109TwPv { get { return Blank(); } }

        internal static Bitmap xgk1jTgJoL { get { return Blank(); } }

        internal static Bitmap JTZ1PNIl4c { get { return Blank(); } }

        internal static Bitmap iso1MP1QCi { get { return Blank(); } }

        internal static Bitmap l6U1CkBc6a() { return Blank(); }

        internal static Bitmap FJj1uMIRNn() { return Blank(); }

        internal static byte[] BSj1Lj8wwX() { return EmptyDocx(); }

        internal static byte[] cTT1tZfY5Q() { return EmptyDocx(); }

        internal static byte[] cEm1O4Xo1D() { return EmptyDocx(); }

        internal static byte[] piu1rYV1H3() { return EmptyDocx(); }

        internal static byte[] BxV1HnaUr7() { return EmptyDocx(); }

        internal static byte[] mAyb7GiYyp() { return EmptyDocx(); }

        private static Bitmap Blank()
        {
            // Bitmap(16, 16) uses 32-bit ARGB with every pixel zero, so the image starts fully
            // transparent.
            return new Bitmap(16, 16);
        }

        private static byte[] EmptyDocx()
        {
            using (MemoryStream stream = new MemoryStream())
            {
                using (WordprocessingDocument document = WordprocessingDocument.Create(stream, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
                {
                    document.AddMainDocumentPart().Document = new W.Document(new W.Body());
                }
                // Read only after the inner using ends, because the package reaches the stream
                // when the document is disposed. ToArray works even once the stream is closed.
                return stream.ToArray();
            }
        }
    }
}
