namespace TORVINIX.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
            Ycu4lHn0MNwNTSFpsj.uMZoIMbAaGnCa1HsoV.xPWFBxjzEs5gM();
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(Resources.resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new BlankResourceManager();
                    Resources.resourceMan = temp;
                }
                return Resources.resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return Resources.resourceCulture;
            }
            set
            {
                Resources.resourceCulture = value;
            }
        }

        internal static global::System.Drawing.Bitmap Image1
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95254), Resources.resourceCulture);
            }
        }

        internal static byte[] Data1
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95280), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Close
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(82382), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Image2
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95296), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Image3
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95328), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Image4
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95360), Resources.resourceCulture);
            }
        }

        internal static byte[] Data2
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95390), Resources.resourceCulture);
            }
        }

        internal static byte[] Data3
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95400), Resources.resourceCulture);
            }
        }

        internal static byte[] Data4
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95412), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Image5
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95422), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Image6
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95432), Resources.resourceCulture);
            }
        }

        internal static byte[] Data5
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95450), Resources.resourceCulture);
            }
        }

        internal static byte[] Data6
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95458), Resources.resourceCulture);
            }
        }

        internal static global::System.Drawing.Bitmap Image7
        {
            get
            {
                return (global::System.Drawing.Bitmap)Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95468), Resources.resourceCulture);
            }
        }

        internal static byte[] Data7
        {
            get
            {
                return (byte[])Resources.ResourceManager.GetObject(n60tZ6aMBSpSiR9dKd.JqbwR6NO3krujXGFBo.gi3bcCrT7o(95484), Resources.resourceCulture);
            }
        }
    }
}
