using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace EVSARA.Properties {

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0"), DebuggerNonUserCode]
    internal partial class Resources
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        private static object resourceMan;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("EVSARA.Properties.Resources", typeof(Resources).Assembly);
                }

                return (global::System.Resources.ResourceManager)resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return S0bbAS5x5T; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { S0bbAS5x5T = value; }
        }

        private static CultureInfo S0bbAS5x5T;

        private static string GetText(int key)
        {
            return ResourceManager.GetString(DecodeKey(key), S0bbAS5x5T);
        }

        internal static string TextP01 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38030); } }
        internal static string TextP02 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38092); } }
        internal static string TextP03 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38142); } }
        internal static string TextP04 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38238); } }
        internal static string TextP05 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38338); } }
        internal static string TextP06 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38388); } }
        internal static string TextP07 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38462); } }
        internal static string TextP08 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38532); } }
        internal static string TextP09 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38590); } }
        internal static string TextP10 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38648); } }
        internal static string TextP11 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20274); } }
        internal static string TextP12 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20368); } }
        internal static string TextP13 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38690); } }
        internal static string TextP14 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38728); } }
        internal static string TextP15 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38774); } }
        internal static string TextP16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38822); } }
        internal static string TextP17 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38856); } }
        internal static string TextP18 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38894); } }
        internal static string TextP19 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38930); } }
        internal static string TextP20 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38962); } }
        internal static string TextP21 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39002); } }
        internal static string TextP22 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39044); } }
        internal static string TextP23 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39130); } }
        internal static string TextP24 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20542); } }
        internal static string TextP25 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20466); } }
        internal static string TextP26 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39216); } }
        internal static string TextP27 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39298); } }
        internal static string TextP28 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39358); } }
        internal static string TextP29 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39422); } }
        internal static string TextP30 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39494); } }
        internal static string TextP31 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39526); } }
        internal static string TextP32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39600); } }
        internal static string TextP33 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39698); } }
        internal static string TextP34 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39796); } }
        internal static string TextP35 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39890); } }
        internal static string TextP36 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39964); } }
        internal static string TextP37 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40046); } }
        internal static string TextP38 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40080); } }
        internal static string TextP39 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40116); } }
        internal static string TextP40 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40204); } }
        internal static string TextP41 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40280); } }
        internal static string TextP42 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(16132); } }
        internal static string TextP43 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(16062); } }
        internal static string TextP44 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40364); } }
        internal static string TextP45 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40424); } }
        internal static string TextP46 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40460); } }
        internal static string TextP47 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40506); } }
        internal static string TextP48 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(318); } }
        internal static string TextP49 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(390); } }
        internal static string TextP50 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(272); } }
        internal static string TextP51 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1818); } }
        internal static string TextP52 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1736); } }
        internal static string TextP53 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1912); } }
        internal static string TextP54 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40596); } }
        internal static string TextP55 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1592); } }
        internal static string TextP56 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40682); } }
        internal static string TextP57 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40848); } }
        internal static string TextP58 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40998); } }
        internal static string TextP59 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41152); } }
        internal static string TextP60 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41284); } }
        internal static string TextP61 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41420); } }
        internal static string TextP62 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41544); } }
        internal static string TextP63 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41678); } }
        internal static string TextP64 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41732); } }
        internal static string TextP65 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41798); } }
        internal static string TextP66 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(30994); } }
        internal static string TextP67 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(30952); } }
        internal static string TextP68 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41864); } }
    }
}
