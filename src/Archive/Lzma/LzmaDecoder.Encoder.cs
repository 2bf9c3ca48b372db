using Archive.Lzma.VODM096258;

namespace Archive.Lzma
{
    public partial class LzmaDecoder
    {
        /// <summary>
        /// Would pass dictionarySize and the other coder settings to the encoder; the LZMA coder
        /// (a stand-in in stubs/Lzma) takes no settings, so there is nothing to pass.
        /// </summary>
        private static void SetEncoderProperties(Encoder encoder)
        {
        }
    }
}
