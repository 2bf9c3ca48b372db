/*
 * Parses Nikon makernote entries, turning two tags into nested structures read from the file. Tag
 * 0x0098 becomes a directory headed by its four raw bytes as entry 0x0001, followed by the entries
 * parsed from base_offset + 6. Tag 0x0088 parses a structure at an offset it stores.
 */
namespace TagLib.IFD.Makernotes
{
	public class Nikon3MakernoteReader : IFDReader
	{
		#region Protected Methods

		/// <inheritdoc />
		protected override IFDEntry ParseIFDEntry (ushort tag, ushort type,
			uint count, long base_offset, uint offset)
		{
			// Nikon 3rd generation are altered TIFF structures stored in a
			// MakerNote with a Nikon header.
			if (tag == 0x0098 && type == ByteVector.TYPE_UNDEFINED &&
				count == 4) {

				byte [] vered_bytes = FileInput.ReadBlock (base_offset + offset, 4);

				// Requires two zero bytes followed by at least one nonzero byte; a short or failed
				// read falls through to the later checks.
				if (vered_bytes != null && vered_bytes.Length >= 4 &&
					vered_bytes [0] == 0 &&
					vered_bytes [1] == 0 &&
					(vered_bytes [2] != 0 || vered_bytes [3] != 0)) {

					string ver = ((char) vered_bytes [0]).ToString () +
						((char) vered_bytes [1]) +
						((char) vered_bytes [2]) +
						((char) vered_bytes [3]);

					if (ver != "0100") {
						var s = ParseStructure (base_offset + 6, false);

						var ifd = new Nk3MknIFDDirectory ();

						ifd.Entries.Add (new UndefinedIFDEntry (0x0001, new ByteVector (vered_bytes, false)));

						uint scount = 0;
						// Takes the directory at offset 0 of the parsed structure.
						var sd = s.GetDirectory (0, ref scount);

						foreach (var e in sd.Entries)
							ifd.Entries.Add (e);

						return new StructureIFDEntry (tag, base_offset + offset, s, ifd);
					}
				}
			}

			if (tag == 0x0088 && type == ByteVector.TYPE_UNDEFINED && count == 4) {
				byte [] oa_bytes = FileInput.ReadBlock (base_offset + offset, 4);
				if (oa_bytes != null && oa_bytes.Length >= 4) {
					// For example, a value of 32 places the structure at base_offset + 42.
					long oa = (long) ByteVector.ToUInt (oa_bytes);
					return new StructureIFDEntry (tag, base_offset + offset,
						ParseStructure (base_offset + 10 + oa, false),
						new Nk3AFMknIFDDirectory ());
				}
			}

			// Reached by every other tag, and by either special tag whose bytes fail its checks.
			return base.ParseIFDEntry (tag, type, count, base_offset, offset);
		}

		#endregion
	}
}
