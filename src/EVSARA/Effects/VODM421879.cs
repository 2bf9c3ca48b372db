/*
 * Sealed subclass of VODM432810 that adds only an empty public parameterless constructor.
 */
using VODM436747;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace EVSARA.Effects
{
    public sealed class VODM421879 : VODM432810
    {
        public VODM421879()
        {
        }
    }
}
