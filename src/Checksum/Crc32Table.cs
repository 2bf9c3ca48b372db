/*
 * Fills Table once in the static constructor: each entry i is i shifted right eight times, XORing
 * 0xEDB88320 whenever the dropped bit was 1.
 */
namespace Checksum
{
    class Crc32Table
	{
		public readonly static uint[] Table = new uint[256];

		static Crc32Table()
		{
			for (uint i = 0; i < 256; i++)
			{
				uint num = i;
				for (int j = 0; j < 8; j++)
				{
					if ((num & 1) != 0)
					{
						num = num >> 1 ^ 0xEDB88320;
					}
					else
					{
						num >>= 1;
					}
				}
				Table[(int)i] = num;
			}
		}

	
		public Crc32Table()
		{
		}
	}
}
