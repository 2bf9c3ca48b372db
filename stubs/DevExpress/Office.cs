// Stands in for DevExpress Office services (DevExpress.Office.Services / .Utils): the URI provider used when a
// document is exported with its images and styles.
namespace DevExpress.Office.Utils
{
	public class OfficeImage
	{
		public string Uri { get; set; }
	}
}

namespace DevExpress.Office.Services
{
	public interface IUriProvider
	{
		string CreateCssUri(string rootUri, string styleText, string relativeUri);
		string CreateImageUri(string rootUri, DevExpress.Office.Utils.OfficeImage image, string relativeUri);
	}
}
