/*
 * Copies style definitions from one Word package to another using the Open XML SDK. ReplaceStyles
 * drives the process. For each of two style parts, the plain style definitions first and then the
 * styles-with-effects part, it reads the part from the source as an XDocument through
 * ExtractStylesPart. It then writes that XDocument over the same part in the target through
 * ReplaceStylesPart. Each call opens its document and closes it before returning, so the source is
 * opened read-only twice and the target for writing twice.
 */
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Linq;
using DocumentFormat.OpenXml.Packaging;

namespace TORVINIX
{
    public class DocumentStyles
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static void ReplaceStyles( string fromDoc, string toDoc )
        {
            // Passing false selects the plain style definitions part; a source without that part
            // yields null, and the target's matching part is then left as it is.
            XDocument stylesPart = ExtractStylesPart( fromDoc, false );

            if ( stylesPart != null )
            {
                ReplaceStylesPart( toDoc, stylesPart, false );
            }

            // The second pass covers the styles-with-effects part, and the default true of
            // ReplaceStylesPart selects the same part in the target.
            stylesPart = ExtractStylesPart( fromDoc, true );

            if ( stylesPart != null )
            {
                ReplaceStylesPart( toDoc, stylesPart );
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static void ReplaceStylesPart( string fileName, XDocument newStyles, bool setStylesWithEffectsPart = true )
        {
            using ( WordprocessingDocument doc = WordprocessingDocument.Open( fileName, true ) )
            {
                MainDocumentPart mainDocumentPart = doc.MainDocumentPart;
                StylesPart stylesPart = null;

                if ( setStylesWithEffectsPart )
                {
                    stylesPart = mainDocumentPart.StylesWithEffectsPart;
                }

                else
                {
                    stylesPart = mainDocumentPart.StyleDefinitionsPart;
                }

                // A target with no such part gets nothing written, because the part is not created
                // here.
                if ( stylesPart != null )
                {
                    // FileMode.Create replaces the part's existing content rather than appending
                    // to it.
                    newStyles.Save( new StreamWriter( stylesPart.GetStream( FileMode.Create, FileAccess.Write ) ) );
                }
            }
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static XDocument ExtractStylesPart( string fileName, bool getStylesWithEffectsPart = true )
        {
            XDocument styles = null;

            using ( WordprocessingDocument doc = WordprocessingDocument.Open( fileName, false ) )
            {
                MainDocumentPart mainDocumentPart = doc.MainDocumentPart;
                StylesPart stylesPart = null;

                if ( getStylesWithEffectsPart )
                {
                    stylesPart = mainDocumentPart.StylesWithEffectsPart;
                }

                else
                {
                    stylesPart = mainDocumentPart.StyleDefinitionsPart;
                }

                // A missing part leaves styles null, and that null is what the caller receives.
                if ( stylesPart != null )
                {
                    using ( XmlReader reader = XmlReader.Create( stylesPart.GetStream( FileMode.Open, FileAccess.Read ) ) )
                    {
                        styles = XDocument.Load( reader );
                    }
                }
            }

            return styles;
        }
    }
}
