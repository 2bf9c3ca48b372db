/*
 * Decompress passes the data straight to VODM968801.VODM330265, while DecompressLzmaBytes runs an
 * Encoder over the input and returns a header followed by the encoded bytes.
 */
using System.IO;
using Archive.Lzma.VODM096258;

namespace Archive.Lzma
{
    public partial class LzmaDecoder
    {
        private static int dictionarySize = 4194304;

        public static byte[] Decompress(byte[] data)
        {
            return VODM968801.VODM330265(data);
        }

        public static byte[] DecompressLzmaBytes(byte[] data) {
            try {
                using(var input = new MemoryStream(data)) {
                    using(var output = new MemoryStream()) {
                        var encoder = new Encoder ();
                        SetEncoderProperties(encoder);
                            encoder.WriteCoderProperties(output);


                            long length = input.Length;
                            // Writes the input length as eight bytes, lowest byte first, right
                            // after the coder properties: a length of 300 becomes 2C 01 00 00 00
                            // 00 00 00.
                            for (int j = 0; j < 8; j++)
                                output.WriteByte((byte)(length >> (8 * j)));


                            encoder.Code(input, output, -1, -1, null);


                            return output.ToArray();
                    }
                }
            } catch {

            }
            // Reached only if an exception was thrown, because a successful run returns inside the
            // try.
            return new byte[0];
        }
    }
}
