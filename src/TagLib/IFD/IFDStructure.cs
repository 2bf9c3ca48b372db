using System;
using System.Collections.Generic;

namespace TagLib.IFD
{
	/// <summary>
	///    An image file directory: its entries in order.
	/// </summary>
	public class IFDDirectory
	{
		public readonly List<IFDEntry> Entries = new List<IFDEntry> ();
	}

	/// <summary>
	///    The directory of a maker note whose sub-directories end on 8-byte boundaries.
	/// </summary>
	public class MHndIFDDirectory : IFDDirectory
	{
	}

	/// <summary>
	///    The directory of a Nikon (3rd generation) maker note.
	/// </summary>
	public class Nk3MknIFDDirectory : IFDDirectory
	{
	}

	/// <summary>
	///    The autofocus directory of a Nikon (3rd generation) maker note.
	/// </summary>
	public class Nk3AFMknIFDDirectory : IFDDirectory
	{
	}

	/// <summary>
	///    A directory entry: tag, TIFF data type and value count.
	/// </summary>
	public class IFDEntry
	{
		public IFDEntry (ushort tag, ushort type, uint count)
		{
			Tag = tag;
			DataType = type;
			Count = count;
		}

		public ushort Tag { get; private set; }
		public ushort DataType { get; private set; }
		public uint Count { get; private set; }
	}

	/// <summary>
	///    An entry of undefined bytes.
	/// </summary>
	public class UndefinedIFDEntry : IFDEntry
	{
		public UndefinedIFDEntry (ushort tag, ByteVector data)
			: base (tag, ByteVector.TYPE_UNDEFINED, (uint) data.Count)
		{
		}
	}

	/// <summary>
	///    An entry pointing at a sub-structure (at StructureOffset) with its directory.
	/// </summary>
	public class StructureIFDEntry : IFDEntry
	{
		public StructureIFDEntry (ushort tag, long offset, IFDStructure structure, IFDDirectory directory)
			: base (tag, ByteVector.TYPE_UNDEFINED, 1)
		{
			StructureOffset = offset;
		}

		public long StructureOffset { get; private set; }
	}

	/// <summary>
	///    The directories of a TIFF structure by offset; the root one is at offset 0.
	/// </summary>
	public class IFDStructure
	{
		private readonly Dictionary<long, IFDDirectory> directories = new Dictionary<long, IFDDirectory> ();

		public IFDDirectory RootDirectory {
			get { return GetDirectory (0); }
		}

		private IFDDirectory GetDirectory (long offset)
		{
			IFDDirectory dir;
			if (!directories.TryGetValue (offset, out dir)) {
				dir = new IFDDirectory ();
				directories [offset] = dir;
			}
			return dir;
		}

		/// <summary>
		///    The directory at offset (made empty if none) and, in length, its size in bytes: the
		///    entry count, 12 bytes per entry and the next-directory offset.
		/// </summary>
		public IFDDirectory GetDirectory (long offset, ref uint length)
		{
			IFDDirectory dir = GetDirectory (offset);
			length = (uint) (2 + dir.Entries.Count * 12 + 4);
			return dir;
		}
	}

	/// <summary>
	///    The bytes of the file the structures are read from.
	/// </summary>
	public class FileInput
	{
		private readonly System.IO.Stream stream;

		public FileInput (System.IO.Stream stream)
		{
			this.stream = stream;
		}

		/// <summary>
		///    Up to length bytes from position; fewer at the end of the file.
		/// </summary>
		public byte [] ReadBlock (long position, int length)
		{
			stream.Position = position;
			byte [] buffer = new byte [length];
			int read = stream.Read (buffer, 0, length);
			Array.Resize (ref buffer, read);
			return buffer;
		}
	}

	/// <summary>
	///    Reads TIFF directories from FileInput.
	/// </summary>
	public class IFDReader
	{
		public FileInput FileInput { get; set; }

		/// <summary>
		///    The structure whose root directory is the one at offset.
		/// </summary>
		protected IFDStructure ParseStructure (long offset, bool is_bigendian)
		{
			var structure = new IFDStructure ();
			uint length = 0;
			var dir = structure.GetDirectory (0, ref length);
			byte [] count_bytes = FileInput.ReadBlock (offset, 2);
			if (count_bytes.Length < 2)
				return structure;
			int count = is_bigendian ? (count_bytes [0] << 8) | count_bytes [1] : (count_bytes [1] << 8) | count_bytes [0];
			for (int i = 0; i < count; i++) {
				byte [] e = FileInput.ReadBlock (offset + 2 + i * 12, 12);
				if (e.Length < 12)
					break;
				ushort tag = (ushort) ReadNumber (e, 0, 2, is_bigendian);
				ushort type = (ushort) ReadNumber (e, 2, 2, is_bigendian);
				uint n = ReadNumber (e, 4, 4, is_bigendian);
				uint value_offset = ReadNumber (e, 8, 4, is_bigendian);
				dir.Entries.Add (ParseIFDEntry (tag, type, n, offset, value_offset));
			}
			return structure;
		}

		private static uint ReadNumber (byte [] bytes, int index, int size, bool is_bigendian)
		{
			uint value = 0;
			for (int i = 0; i < size; i++)
				value |= (uint) bytes [index + i] << (8 * (is_bigendian ? size - 1 - i : i));
			return value;
		}

		/// <summary>
		///    An entry of the given tag, type and count whose value is at base_offset + offset.
		/// </summary>
		protected virtual IFDEntry ParseIFDEntry (ushort tag, ushort type, uint count, long base_offset, uint offset)
		{
			return new IFDEntry (tag, type, count);
		}
	}
}
