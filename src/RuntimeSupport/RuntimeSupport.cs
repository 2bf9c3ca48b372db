// Stand-ins for the obfuscator's runtime hooks (absent from the repository). The hooks did
// set-up work of the protection tool only; here they do nothing and return no hidden text.
namespace RuntimeSupport
{
    internal static class TypeSetup
    {
        internal static void Run() { }
    }

    internal static class ModuleSetup
    {
        internal static void Run() { }
    }

    internal static class InstanceSetup
    {
        internal static void Run() { }
    }

    internal static class Bootstrap
    {
        internal static void RXypwv3zyoqSt() { }
    }
}

namespace PLQ2lDin6uaxoe98mtc
{
    internal static class R9vwoMi7H8mKYZJpBKR
    {
        internal static void Pl16RO3zqRyet() { }
    }
}

namespace fYFuNPiJFy6EoD1Js3p
{
    internal static class F9TNDriFeapeotgXJpA
    {
        internal static void kLjw4iIsCLsZtxc4lksN0j() { }
    }
}

namespace SOKsFPiQc3Pf4yZtCZd
{
    internal static class J0Ux77i5VTgqPBRcZyS
    {
        /// <summary>The hidden string table is not in the repository: every key gives string.Empty.</summary>
        internal static string n0d9OTpnxh(int id) { return string.Empty; }
    }
}
