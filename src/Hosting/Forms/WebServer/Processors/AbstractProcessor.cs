namespace Hosting.Forms.WebServer.Processors
{
	/// <summary>A plug-in the server calls before (Pre) and after (Post) it answers each request.</summary>
	public abstract class AbstractProcessor
	{
		public abstract void Pre(Request request);

		public abstract void Post(Request request);
	}
}
