using System;
using System.Collections.Generic;

namespace TagLib.IFD
{
	/// <summary>
	/// Renders the root directory of an IFDStructure to bytes, with data offsets counted from
	/// ifd_offset.
	/// </summary>
	public class IFDRenderer
	{
		#region Private Fields

		/// <summary>
		///    Contains the data structure to be rendered.
		/// </summary>
		private readonly IFDStructure structure;

		/// <summary>
		///    Contains the endianness to be used while rendering.
		/// </summary>
		private readonly bool inverted;

		/// <summary>
		///    Contains the offset of the rendered structure.
		/// </summary>
		private readonly uint ifd_offset;

		#endregion


		#region Constructors

		/// <summary>
		///    Constructs and initializes a new instance of <see
		///    cref="IFDRenderer" /> for a specified structure.
		/// </summary>
		/// <param name="is_bigendian">
		///    A <see cref="bool" /> indicating whether the structure must
		///    be encoded as big endian.
		/// </param>
		/// <param name="structure">
		///    A <see cref="IFDStructure" /> to be rendered.
		/// </param>
		/// <param name="ifd_offset">
		///    A <see cref="uint" /> indicating the offset in the file of
		///    for the rendered structure.
		/// </param>
		public IFDRenderer (bool is_bigendian, IFDStructure structure,
			uint ifd_offset)
		{
			this.structure = structure;
			// Every ByteVector built while rendering takes this flag.
			inverted = is_bigendian;
			this.ifd_offset = ifd_offset;
		}

		#endregion


		#region Public Methods

		/// <summary>
		///    Renders the current data structure.
		/// </summary>
		/// <returns>
		///    A <see cref="ByteVector" /> object containing the rendered
		///    data.
		/// </returns>
		public ByteVector Render ()
		{
			return Render (structure.RootDirectory, ifd_offset, inverted);
		}


		#endregion


		#region Private Methods

		/// <summary>
		/// The starting offset counts 2 bytes for the entry count and 12 per entry. For example, 3
		/// entries give 42.
		/// </summary>
		private ByteVector Render (IFDDirectory dir, uint start,
			bool inverted)
		{

			// Start by rendering the entries and figuring out how much
			// padding is going to be between. Do not include the size of
			// the directory or the offset block in the length.
			var offset = (uint) (6 + (dir.Entries.Count * 12));
			var data = new ByteVector (inverted);
			var ifd = new ByteVector (inverted);
			var sub_ifds = new List<IFDDirectory> ();

			// Write the entry count.
			ifd.Add (new ushort[] {
				(ushort)dir.Entries.Count
			});

			// Write each of the entries.
			foreach (var e in dir.Entries) {
				var entry_data = new ByteVector (inverted);

				if (e is StructureIFDEntry sie) {
					uint length = 0;
					// Only the directory is kept. The length written by GetDirectory is discarded.
					sub_ifds.Add (structure.GetDirectory (sie.StructureOffset, ref length));
				}

				var data_count = data.Count;
				RenderEntryData (e, entry_data, data, offset + start);
				RenderEntry (entry_data, e.Tag, (ushort)e.DataType,
					e.Count, offset + start);
				ifd.Add (entry_data);
				offset += (uint) (data.Count - data_count);

				// Rounds each running offset up to an even value. For example, 53 becomes 54.
				if (offset % 2 != 0)
					offset++;
			}

			// Write the data offset (always 0, since we don't link
			// directories).
			ifd.Add (new byte [] { 0, 0, 0, 0 });
			// The four zero bytes just added are already counted in the starting offset.

			// Copy in the entry data.
			ifd.Add (data);
			data.Clear ();

			foreach (var sub in sub_ifds) {
				var sub_data = Render (sub, start + offset, inverted);
				ifd.Add (sub_data);
				offset += (uint) sub_data.Count;

				// Under an MHndIFDDirectory, each sub-directory end is rounded up to a multiple of
				// 8. For example, 50 becomes 56.
				if (dir is MHndIFDDirectory) {
					while (offset % 8 != 0) {
						ifd.Add (new byte [] { 0 });
						offset++;
					}
				}
			}

			return ifd;

		}

		protected void RenderEntry (ByteVector entry_data, ushort tag,
			ushort type, uint count, uint offset)
		{
			entry_data.Add (tag);
			entry_data.Add (type);
			entry_data.Add (count);
			// A zero offset adds no offset field to the entry.
			if (offset != 0)
				entry_data.Add (offset);
		}

		protected virtual void RenderEntryData (IFDEntry entry,
			ByteVector entry_data, ByteVector offset_data, uint data_offset)
		{
		}

		protected virtual IFDRenderer CreateSubRenderer (bool is_bigendian,
			IFDStructure structure, uint ifd_offset)
		{
			return new IFDRenderer (is_bigendian, structure, ifd_offset);
		}
		#endregion
	}
}
