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

        /// <summary>Property accessors; nested because Resources.TextMethods.cs holds methods of the same names (other keys).</summary>
        internal static class Texts
        {
        internal static string Text01 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38030); } }
        internal static string Text02 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38092); } }
        internal static string Text03 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38142); } }
        internal static string Text04 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38238); } }
        internal static string Text05 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38338); } }
        internal static string Text06 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38388); } }
        internal static string Text07 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38462); } }
        internal static string Text08 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38532); } }
        internal static string Text09 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38590); } }
        internal static string Text10 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38648); } }
        internal static string Text11 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20274); } }
        internal static string Text12 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20368); } }
        internal static string Text13 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38690); } }
        internal static string Text14 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38728); } }
        internal static string Text15 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38774); } }
        internal static string Text16 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38822); } }
        internal static string Text17 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38856); } }
        internal static string Text18 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38894); } }
        internal static string Text19 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38930); } }
        internal static string Text20 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(38962); } }
        internal static string Text21 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39002); } }
        internal static string Text22 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39044); } }
        internal static string Text23 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39130); } }
        internal static string Text24 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20542); } }
        internal static string Text25 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(20466); } }
        internal static string Text26 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39216); } }
        internal static string Text27 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39298); } }
        internal static string Text28 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39358); } }
        internal static string Text29 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39422); } }
        internal static string Text30 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39494); } }
        internal static string Text31 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39526); } }
        internal static string Text32 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39600); } }
        internal static string Text33 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39698); } }
        internal static string Text34 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39796); } }
        internal static string Text35 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39890); } }
        internal static string Text36 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(39964); } }
        internal static string Text37 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40046); } }
        internal static string Text38 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40080); } }
        internal static string Text39 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40116); } }
        internal static string Text40 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40204); } }
        internal static string Text41 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40280); } }
        internal static string Text42 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(16132); } }
        internal static string Text43 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(16062); } }
        internal static string Text44 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40364); } }
        internal static string Text45 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40424); } }
        internal static string Text46 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40460); } }
        internal static string Text47 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40506); } }
        internal static string Text48 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(318); } }
        internal static string Text49 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(390); } }
        internal static string Text50 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(272); } }
        internal static string Text51 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1818); } }
        internal static string Text52 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1736); } }
        internal static string Text53 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1912); } }
        internal static string Text54 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40596); } }
        internal static string Text55 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(1592); } }
        internal static string Text56 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40682); } }
        internal static string Text57 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40848); } }
        internal static string Text58 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(40998); } }
        internal static string Text59 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41152); } }
        internal static string Text60 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41284); } }
        internal static string Text61 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41420); } }
        internal static string Text62 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41544); } }
        internal static string Text63 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41678); } }
        internal static string Text64 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41732); } }
        internal static string Text65 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41798); } }
        internal static string Text66 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(30994); } }
        internal static string Text67 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(30952); } }
        internal static string Text68 { [MethodImpl(MethodImplOptions.NoInlining)] get { return GetText(41864); } }
        }
    }
}
