using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Lorvoza.Navigator.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [DebuggerNonUserCode]
    internal class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Lorvoza.Navigator.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap LoadBitmap1()
        {
            return null;
        }

        internal static Bitmap LoadBitmap2()
        {
            return null;
        }

        internal static Bitmap LoadBitmap3()
        {
            return null;
        }

        internal static Bitmap LoadBitmap4()
        {
            return null;
        }

        internal static Bitmap LoadBitmap5()
        {
            return null;
        }

        internal static byte[] LoadBytes1()
        {
            return null;
        }

        internal static byte[] LoadBytes2()
        {
            return null;
        }

        internal static Bitmap LoadBitmap6()
        {
            return null;
        }

        internal static Bitmap LoadBitmap7()
        {
            return null;
        }

        internal static Bitmap LoadBitmap8()
        {
            return null;
        }

        internal static Bitmap LoadBitmap9()
        {
            return null;
        }
    }
}
