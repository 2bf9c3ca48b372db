// Stands in for the LZMA SDK coder the archive code calls (Archive.Lzma.VODM096258), which is not
// in the repository. Nothing in the program calls the LZMA helpers; the coder here reports that
// LZMA is not available instead of producing data.
using System;
using System.IO;

namespace Archive.Lzma.VODM096258
{
    public static class VODM968801
    {
        public static byte[] VODM330265(byte[] data)
        {
            throw new NotSupportedException("The LZMA coder is not available.");
        }
    }

    public class Encoder
    {
        public void WriteCoderProperties(Stream outStream)
        {
            throw new NotSupportedException("The LZMA coder is not available.");
        }

        public void Code(Stream inStream, Stream outStream, long inSize, long outSize, object progress)
        {
            throw new NotSupportedException("The LZMA coder is not available.");
        }
    }
}
