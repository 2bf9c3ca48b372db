using System;
using System.Collections.Generic;
using System.Text;

namespace TagLib
{
	/// <summary>
	///    Text encodings of the ID3v2 frames, by their marker byte.
	/// </summary>
	public enum StringType
	{
		Latin1 = 0,
		UTF16 = 1
	}

	/// <summary>
	///    A growable run of bytes with the conversions the tag code needs. Numbers are written
	///    big endian unless the vector was made little endian.
	/// </summary>
	public class ByteVector : IComparable<ByteVector>
	{
		/// <summary>
		///    The TIFF data type of undefined bytes.
		/// </summary>
		public const ushort TYPE_UNDEFINED = 7;

		/// <summary>
		///    The null separator of the text fields, as text.
		/// </summary>
		public const string StringNull = "\0";

		/// <summary>
		///    The null separator of the multi-byte encodings, as text (one null character).
		/// </summary>
		public const string StringNullUnicode = "\0";

		private static readonly Encoding Latin1 = Encoding.GetEncoding ("ISO-8859-1");

		private readonly List<byte> data = new List<byte> ();
		private readonly bool isBigEndian = true;

		public ByteVector ()
		{
		}

		public ByteVector (bool isBigEndian)
		{
			this.isBigEndian = isBigEndian;
		}

		public ByteVector (params byte [] data)
		{
			if (data != null)
				this.data.AddRange (data);
		}

		public ByteVector (byte [] data, bool isBigEndian) : this (data)
		{
			this.isBigEndian = isBigEndian;
		}

		public ByteVector (string text) : this (Latin1.GetBytes (text))
		{
		}

		public static implicit operator ByteVector (string text)
		{
			return new ByteVector (text);
		}

		public static ByteVector operator + (ByteVector first, ByteVector second)
		{
			ByteVector sum = new ByteVector ();
			sum.Add (first);
			sum.Add (second);
			return sum;
		}

		public int Count {
			get { return data.Count; }
		}

		public byte this [int index] {
			get { return data [index]; }
			set { data [index] = value; }
		}

		public ByteVector Add (ByteVector other)
		{
			if (other != null)
				data.AddRange (other.data);
			return this;
		}

		public ByteVector Add (byte [] bytes)
		{
			data.AddRange (bytes);
			return this;
		}

		public ByteVector Add (ushort value)
		{
			return Add (Ordered (BitConverter.GetBytes (value)));
		}

		public ByteVector Add (uint value)
		{
			return Add (Ordered (BitConverter.GetBytes (value)));
		}

		public ByteVector Add (ushort [] values)
		{
			foreach (ushort value in values)
				Add (value);
			return this;
		}

		private byte [] Ordered (byte [] bytes)
		{
			if (BitConverter.IsLittleEndian == isBigEndian)
				Array.Reverse (bytes);
			return bytes;
		}

		public void Clear ()
		{
			data.Clear ();
		}

		/// <summary>
		///    The count bytes from index on.
		/// </summary>
		public ByteVector Mid (int index, int count)
		{
			return new ByteVector (data.GetRange (index, count).ToArray (), isBigEndian);
		}

		public ByteVector Mid (int index)
		{
			return Mid (index, data.Count - index);
		}

		/// <summary>
		///    Whether the pattern stands at offset.
		/// </summary>
		public bool ContainsAt (ByteVector pattern, int offset)
		{
			if (pattern == null || offset < 0 || offset + pattern.Count > data.Count)
				return false;
			for (int i = 0; i < pattern.Count; i++)
				if (data [offset + i] != pattern.data [i])
					return false;
			return true;
		}

		public bool StartsWith (ByteVector pattern)
		{
			return ContainsAt (pattern, 0);
		}

		/// <summary>
		///    The first position from offset on, at a multiple of byteAlign, where the pattern
		///    stands; -1 when none.
		/// </summary>
		public int Find (ByteVector pattern, int offset, int byteAlign)
		{
			if (pattern == null || pattern.Count == 0 || byteAlign < 1)
				return -1;
			for (int i = offset; i + pattern.Count <= data.Count; i++)
				if (i % byteAlign == 0 && ContainsAt (pattern, i))
					return i;
			return -1;
		}

		private static Encoding EncodingOf (StringType type)
		{
			return type == StringType.UTF16 ? Encoding.Unicode : Latin1;
		}

		/// <summary>
		///    The text in the count bytes from offset, up to its null terminator.
		/// </summary>
		public string ToString (StringType type, int offset, int count)
		{
			string text = Decode (type, offset, count);
			int end = text.IndexOf ('\0');
			return end < 0 ? text : text.Substring (0, end);
		}

		private string Decode (StringType type, int offset, int count)
		{
			byte [] bytes = data.ToArray ();
			// UTF16 text may open with a byte order mark, which picks the byte order.
			if (type == StringType.UTF16 && count >= 2 && bytes [offset] == 0xFE && bytes [offset + 1] == 0xFF)
				return Encoding.BigEndianUnicode.GetString (bytes, offset + 2, count - 2);
			if (type == StringType.UTF16 && count >= 2 && bytes [offset] == 0xFF && bytes [offset + 1] == 0xFE)
				return Encoding.Unicode.GetString (bytes, offset + 2, count - 2);
			return EncodingOf (type).GetString (bytes, offset, count);
		}

		/// <summary>
		///    All the bytes as text, null separators included.
		/// </summary>
		public string ConvertToString (StringType type)
		{
			return Decode (type, 0, data.Count);
		}

		public override string ToString ()
		{
			return ConvertToString (StringType.Latin1);
		}

		public static ByteVector FromString (string text, StringType type)
		{
			return new ByteVector (EncodingOf (type).GetBytes (text ?? string.Empty));
		}

		public static ByteVector FromByte (byte value)
		{
			return new ByteVector (value);
		}

		/// <summary>
		///    The value as four big-endian bytes.
		/// </summary>
		public static ByteVector FromUInt (int value)
		{
			return new ByteVector ().Add ((uint) value);
		}

		/// <summary>
		///    An ID3v2 synchsafe size: four bytes of seven bits each.
		/// </summary>
		public static ByteVector FromSize (int size)
		{
			uint value = (uint) size;
			return new ByteVector ((byte) ((value >> 21) & 0x7F), (byte) ((value >> 14) & 0x7F),
				(byte) ((value >> 7) & 0x7F), (byte) (value & 0x7F));
		}

		/// <summary>
		///    The first four bytes read as a big-endian number.
		/// </summary>
		public static uint ToUInt (byte [] bytes)
		{
			uint value = 0;
			for (int i = 0; i < 4 && i < bytes.Length; i++)
				value = (value << 8) | bytes [i];
			return value;
		}

		public bool Equals (ByteVector other)
		{
			return other != null && other.Count == Count && ContainsAt (other, 0);
		}

		public override bool Equals (object obj)
		{
			return Equals (obj as ByteVector);
		}

		public override int GetHashCode ()
		{
			int hash = 17;
			foreach (byte b in data)
				hash = hash * 31 + b;
			return hash;
		}

		public int CompareTo (ByteVector other)
		{
			if (other == null)
				return 1;
			for (int i = 0; i < Count && i < other.Count; i++)
				if (data [i] != other.data [i])
					return data [i].CompareTo (other.data [i]);
			return Count.CompareTo (other.Count);
		}
	}
}
