/*
 * Models a browser extension manifest as plain classes whose property names match the JSON keys,
 * so that JavaScriptSerializer can fill them by name. The runtime class holds one parsed manifest
 * together with a string identifier. ManifestObject.Deserialize is the entry point that turns
 * manifest text into the nested objects.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

public class runtime
{
	public class Background
	{
		public List<string> scripts { get; set; }

	}
	public class DefaultIcon
	{
		public string icon19 { get; set; }
		public string icon38 { get; set; }
	}
	public class BrowserAction
	{

		public DefaultIcon default_icon { get; set; }
		public string default_popup { get; set; }
		public string default_title { get; set; }
	}
	public class ContentScript
	{
		public List<string> matches { get; set; }

		public List<string> js { get; set; }

		public string run_at { get; set; }

		/// <summary>
		/// Defaults to true, so a content script entry whose JSON omits all_frames still reads as
		/// true after deserialization.
		/// </summary>
		public bool all_frames { get; set; } = true;
	}
	public class Icons
	{
		public string icon16 { get; set; }
		public string icon48 { get; set; }
		public string icon128 { get; set; }
	}
	public class ManifestObject
	{
		public string name { get; set; }
		public string version { get; set; }
		public Background background { get; set; }
		public BrowserAction browser_action { get; set; }

		public List<ContentScript> content_scripts { get; set; }

		public string content_security_policy { get; set; }

		public string default_locale { get; set; }

		public string description { get; set; }
		public Icons icons { get; set; }
		public string incognito { get; set; }
		public int manifest_version { get; set; }

		public string minimum_chrome_version { get; set; }
		public string options_page { get; set; }
		public List<string> permissions { get; set; }

		public List<string> optional_permissions { get; set; }
		public List<string> web_accessible_resources { get; set; }

		public static ManifestObject Deserialize(string json)
		{
			var ser = new JavaScriptSerializer();
			ManifestObject m = new ManifestObject();
			// Each JSON key maps to the property of the same name, with nested objects and arrays
			// becoming the classes and lists above.
			m = ser.Deserialize<ManifestObject>(json);
			return m;
		}
	}

	private ManifestObject _manifest;

	private string _id;
	public string id {
		get { return _id; }
		set { _id = value; }
	}

	public ManifestObject getManifest()
	{
		// Returns the stored reference itself, so changes the caller makes show up in this
		// runtime.
		return _manifest;
	}
}
