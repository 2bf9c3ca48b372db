using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DelegateBinding
{
    internal class DelegateFieldBinder
    {
        internal static Module ManifestModule;

        #pragma warning disable 1591
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void BindFields(int typemdt)
        {
            // Adding 33554432 (0x02000000) turns a TypeDef row number into a TypeDef token; for
            // example, row 5 gives 0x02000005.
            Type thisType = ManifestModule.ResolveType(33554432 + typemdt);

            foreach (FieldInfo fi in thisType.GetFields())
            {
                // Adding 0x06000000 to a field token (0x04xxxxxx) gives a MemberRef token
                // (0x0Axxxxxx) with the same row number, so each field is paired with its method
                // by row index.
                MethodInfo accessStub = (MethodInfo)ManifestModule.ResolveMethod(fi.MetadataToken + 0x06000000);
                // SetValue(null, …) requires every public field to be static. The type itself must
                // be a delegate type that fits the resolved method's signature.
                fi.SetValue(null, Delegate.CreateDelegate(thisType, accessStub));
            }
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public DelegateFieldBinder()
        {
            Ycu4lHn0MNwNTSFpsj.uMZoIMbAaGnCa1HsoV.xPWFBxjzEs5gM();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static DelegateFieldBinder()
        {
            Ycu4lHn0MNwNTSFpsj.uMZoIMbAaGnCa1HsoV.xPWFBxjzEs5gM();
            // BindFields resolves every token through this module, so it must be set before any
            // binding runs.
            ManifestModule = typeof(DelegateFieldBinder).Assembly.ManifestModule;
        }

        internal delegate void ObjectAction(object o);
    }
}
