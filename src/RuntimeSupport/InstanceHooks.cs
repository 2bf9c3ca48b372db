// Stand-ins for the obfuscator's per-instance hooks, each called as X(this) inside its own class.
// They did the protection tool's set-up only; here they do nothing.
namespace MISANO
{
    partial class TextTable
    {
        /// <summary>
        /// Private and static, so only code inside TextTable and its nested types can call it. The
        /// body is empty, so a call changes nothing, even with a null argument.
        /// </summary>
        static void pPQadOjHir2mMQClgFO(object o) { }

        partial class TextEntry
        {
            /// <summary>
            /// Private to TextEntry, so TextTable's own code cannot reach it, while TextEntry can
            /// still call the outer class's hook.
            /// </summary>
            static void z5tILJthDjyrISBVAiS(object o) { }
        }
    }

    partial class ShellHelper
    {
        static void asdfHmTHqCWN6DrUYi9(object o) { }
    }

    partial class VODM374453
    {
        static void qGuTfZEfFEUUe9CXtSo(object o) { }
    }

    partial class VODM387414
    {
        static void DKN7WLKhT6TOTvFsMat(object o) { }
    }

    partial class ElapsedTimer
    {
        static void OXGJr1TdT2ArXboJHwc(object o) { }
    }

    partial class TimeText
    {
        static void hs0iMnvO3Fik2ckcQsa(object o) { }
    }
}

namespace HtmlTools.Content
{
    partial class HtmlContentHelper
    {
        static void RocAyyyzpsxGycufoUO(object o) { }
    }
}

namespace Teltafen.Clients
{
    partial class ClientInfo
    {
        static void rk3Ku3vJR1St1FVe5Gn(object o) { }
    }
}

namespace Utilities
{
    partial class CommonFunctions
    {
        /// <summary>
        /// Has the same name as the hook in ZipFunctions. Each is private to its own class, so the
        /// two never clash.
        /// </summary>
        static void InitializeInstance(object o) { }
    }

    partial class ZipFunctions
    {
        static void InitializeInstance(object o) { }
    }
}

namespace SelreVia
{
    partial class DataItem
    {
        static void Lj1sKaIdduYVsWOamvR(object o) { }
    }

    partial class SessionTracker
    {
        static void eBbseZI7HiDnqus9FC4(object o) { }
    }

    partial class SingleValueEventArgs
    {
        static void xkkL6LLKhtD90TMiGx4(object o) { }
    }

    partial class TwoValueEventArgs
    {
        static void nLeYs9LS2CkHSpT5mnB(object o) { }
    }

    partial class ThreeValueEventArgs
    {
        static void iPpe2aLD8KyD8W160g3(object o) { }
    }

    partial class FourValueEventArgs
    {
        static void udGCeVL4fVHEc6BlUut(object o) { }
    }
}
