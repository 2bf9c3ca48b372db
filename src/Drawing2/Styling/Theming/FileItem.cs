namespace Drawing2.Styling.Theming
{
	/// <summary>
	/// An entry of the packager dialog's item list.
	/// </summary>
	public class FileItem
	{
	}
}
