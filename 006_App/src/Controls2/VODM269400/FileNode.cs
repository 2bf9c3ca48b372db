using System.IO;

namespace Controls2.VODM269400
{
	/// <summary>
	/// A file the packager dialog opens on: its path, name and size in bytes, read when the node is built.
	/// </summary>
	public class FileNode
	{
		public readonly string Path;

		public readonly string Name;

		public readonly long Size;

		public FileNode(string path)
		{
			FileInfo info = new FileInfo(path);
			Path = info.FullName;
			Name = info.Name;
			Size = info.Length;
		}
	}
}
