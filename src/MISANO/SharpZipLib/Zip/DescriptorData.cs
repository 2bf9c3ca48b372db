/*
 * Holds a compressed size, a size and a CRC as 64-bit properties, and only the CRC setter changes
 * the value it is given.
 */
using System.Runtime.CompilerServices;


namespace MISANO.SharpZipLib.Zip
{
    public class DescriptorData
    {
        private long _crc;

        public long CompressedSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public long Size
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set;
        }

        public long Crc
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _crc; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _crc = (value & 0xffffffffL); }
        }

        public DescriptorData()
        {
        }

    }
}
