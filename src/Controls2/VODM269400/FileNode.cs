namespace Controls2.VODM269400
{
	/// <summary>
	/// The file node the packager dialog is opened on.
	/// </summary>
	public class FileNode
	{
	}
}
