/*
 * Reads two registry values into static properties and decides from them whether blocking applies.
 * VODM408051 fetches both values from the same key path and stores them through the private
 * setters. VODM379517 then tests the first value for a fixed marker and compares the second
 * against a fixed text. The getter only sees what the most recent VODM408051 call stored, so that
 * method has to run before the check means anything.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Drawing.Imaging;

namespace MISANO
{
    ///====================================================================
    /// <summary>
    /// 魔盘生态神器函数库
    /// </summary>
    ///====================================================================
    public partial class VODM133380
    {
        private static string registryFirstValue = "";
        public static string VODM065145
        {
            get
            {
                return registryFirstValue;
            }
            private set
            {
                registryFirstValue = value;
            }
        }
        private static string registrySecondValue = "";
        public static string VODM729357
        {
            get
            {
                return registrySecondValue;
            }
            private set
            {
                registrySecondValue = value;
            }
        }

        /// <summary>
        /// 阻止判定
        /// </summary>
        //=====================================
        public static bool VODM379517
        {
            get
            {
                // True only when the first value contains the marker and the second sorts after
                // the fixed text. String.Compare here is culture-sensitive, not ordinal.
                return VODM065145 .IndexOf ("63565396b01191c1cf6bb926e8ae35ef4e2f") != -1 && String .Compare (VODM729357, "46aa9c32ec6bb366bb7b1c8583a0") > 0;
            }
        }

        [System .Runtime .CompilerServices .MethodImpl(System .Runtime .CompilerServices .MethodImplOptions .NoInlining)]
        public static void VODM408051 ()
        {
            // Registry.GetValue returns null when the key is missing and the supplied default when
            // only the value is missing. The ?? and ToString turn either case into a string, so
            // neither property holds null after this call.
            VODM065145 = (Microsoft .Win32 .Registry .GetValue ("a01e252efcaa58c9c427361513c9", "85ef4e2f32333235352d31354b93509d09", "") ?? "").ToString ();
            VODM729357 = (Microsoft .Win32 .Registry .GetValue ("a01e252efcaa58c9c427361513c9", "41cf771a4db7b006532e2b152f44b42a22c4b199450f2415813f21f658", "") ?? "").ToString ();
        }
    }
}
