/*
 * Answers DevExpress Office export requests for URIs: stylesheets get an empty string, and images
 * reuse the URI already held by the image object.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Office.Services;
using DevExpress.Office.Utils;

namespace TORVINIX
{
	public class CustomUriProvider : IUriProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public string CreateCssUri(string rootUri, string styleText, string relativeUri)
		{
			return string.Empty;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public string CreateImageUri(string rootUri, OfficeImage image, string relativeUri)
		{
			// A null image throws NullReferenceException here.
			return image.Uri;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public CustomUriProvider()
		{
		}
	}
}
