using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Data;
using System.Reflection;

namespace AppUtilities
{
	internal static partial class StringExtensions
	{
		/// <summary>
		/// Looks a column up by name and reads it as T; an unknown name throws from GetOrdinal
		/// before any value is read.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T GetNullableValueByName<T>(this object record, object name)
		{
			int ordinal = ((IDataRecord)record).GetOrdinal((string)name);
			return GetNullableValue<T>(record, ordinal);
		}

		/// <summary>
		/// A DBNull column yields default(T): null for reference and nullable types, zero or false
		/// for value types. A non-null value is cast straight to T, so its boxed type must match T
		/// exactly or the cast throws.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T GetNullableValue<T>(this object record, int ordinal)
		{
			return (T)(((IDataRecord)record).IsDBNull(ordinal) ? default(T) : ((IDataRecord)record).GetValue(ordinal));
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static byte[] ReadToBytes(this object source)
		{
			// A seekable source sets the initial capacity to its full length so the buffer need
			// not grow. Other sources start empty and grow as they are read.
			MemoryStream memory = new MemoryStream(CanSeekStream(source) ? (int)GetStreamLength(source) : 0);
			try
			{
				var buffer = new byte[4096];
				int read;

				// Read returns 0 only at end of stream, which ends the loop; the last pass writes
				// zero bytes and changes nothing. The source stream is left open for the caller to
				// close.
				do
				{
					read = ReadStream(source, buffer, 0, buffer.Length);
					WriteStream(memory, buffer, 0, read);
				}
				while (read != 0);

				return (byte[])ToByteArray(memory);
			}
			finally
			{
				if (memory != null)
				{
					DisposeObject(memory);
				}
			}
		}

		/// <summary>
		/// Returns the content type of the file at path, or null when the file does not exist. Only
		/// the first 4096 bytes at most are read and passed as the sample.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static string ReadFileText(object path)
		{
			if (!FileExists(path)) return null;

			// A file shorter than 4096 bytes gives a sample of its own length; for example, 1500
			// bytes gives a 1500-byte sample.
			int length = (int)GetFileLength(new FileInfo((string)path));
			if (length > 4096) length = 4096;

			var stream = OpenFileForRead(path);
			byte[] buffer = new byte[length];
			ReadStream(stream, buffer, 0, length);
			CloseStream(stream);

			IntPtr mimePointer;
			int result = Win32SecurityInterop.NativeMethods.FindMimeFromData(IntPtr.Zero, (string)path, buffer, length, null, 0, out mimePointer, 0);
			// Any nonzero HRESULT becomes the matching managed exception, so a non-null return
			// always comes from a successful lookup.
			if (result != 0) throw (Exception)GetExceptionForHResult(result);

			// The native string is copied into a managed string before the memory is freed;
			// swapping these two lines would read freed memory.
			var mimeType = PointerToString(mimePointer);
			FreeNativeMemory(mimePointer);
			return (string)mimeType;
		}

		/// <summary>
		/// Splits text into pieces of chunkSize characters, and only the last piece can be shorter.
		/// For example, "abcdefg" with size 3 gives "abc", "def", "g". Empty text gives an empty
		/// list.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static IList<string> SplitIntoChunks(this object text, int chunkSize)
		{
			var chunks = new List<string>();
			var position = 0;

			while (position < ((string)text).Length)
			{
				var length = Math.Min(chunkSize, ((string)text).Length - position);
				chunks.Add(((string)text).Substring(position, length));
				position += length;
			}

			return chunks;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object BytesToHexString(object bytes)
		{
			return BitConverter.ToString((byte[])bytes);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReplaceChar(object text, char oldChar, char newChar)
		{
			return ((string)text).Replace(oldChar, newChar);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object TrimString(object text)
		{
			return ((string)text).Trim();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetResourceString(int id)
		{
			return ResourceStrings.zkPKcLtbo4(id);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ConcatStrings(object first, object second, object third)
		{
			return string.Concat((string)first, (string)second, (string)third);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object AppendLineTo(object builder, object line)
		{
			return ((System.Text.StringBuilder)builder).AppendLine((string)line);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetListCount(object list)
		{
			return ((List<string>)list).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysTrue()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool AlwaysFalse()
		{
			return false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle ResolveTypeHandle(int token)
		{
			return Metadata.ModuleHandles.VkipwvQ2qBjAR(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type ToType(RuntimeTypeHandle handle)
		{
			return Type.GetTypeFromHandle(handle);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyOf(Type type)
		{
			return Assembly.GetAssembly(type);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyAttributes(object assembly, Type attributeType, bool inherit)
		{
			return ((Assembly)assembly).GetCustomAttributes(attributeType, inherit);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetArrayLength(object array, int dimension)
		{
			return ((System.Array)array).GetLength(dimension);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFileVersion(object attribute)
		{
			return ((AssemblyFileVersionAttribute)attribute).Version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyName(object assembly)
		{
			return ((Assembly)assembly).GetName();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetAssemblyVersion(object assemblyName)
		{
			return ((AssemblyName)assemblyName).Version;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool FileExists(object path)
		{
			return File.Exists((string)path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetFileExtension(object info)
		{
			return ((FileSystemInfo)info).Extension;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToLowerCase(object text)
		{
			return ((string)text).ToLowerInvariant();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static uint ComputeHash(object text)
		{
			return HashHelper.ComputeStringHash((string)text);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool StringEquals(object first, object second)
		{
			return (string)first == (string)second;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ReadFile(object path)
		{
			return ReadFileText(path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static bool CanSeekStream(object stream)
		{
			return ((Stream)stream).CanSeek;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetStreamLength(object stream)
		{
			return ((Stream)stream).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ReadStream(object stream, object buffer, int offset, int count)
		{
			return ((Stream)stream).Read((byte[])buffer, offset, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WriteStream(object stream, object buffer, int offset, int count)
		{
			((Stream)stream).Write((byte[])buffer, offset, count);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ToByteArray(object stream)
		{
			return ((MemoryStream)stream).ToArray();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void DisposeObject(object disposable)
		{
			((IDisposable)disposable).Dispose();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static long GetFileLength(object info)
		{
			return ((FileInfo)info).Length;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object OpenFileForRead(object path)
		{
			return File.OpenRead((string)path);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void CloseStream(object stream)
		{
			((Stream)stream).Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetExceptionForHResult(int hresult)
		{
			return Marshal.GetExceptionForHR(hresult);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object PointerToString(IntPtr pointer)
		{
			return Marshal.PtrToStringUni(pointer);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FreeNativeMemory(IntPtr pointer)
		{
			Marshal.FreeCoTaskMem(pointer);
		}
	}
}
