namespace EVSARA.Properties
{
    internal partial class Resources
    {        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string fdIltVE97n()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68106), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hIUlc92je9()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68156), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string gAvlmIBWxq()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68226), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string eKplVyrBbh()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68262), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string rNoleIjHKo()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68338), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string rmylsLBBYE()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68408), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string A9pllOw6HN()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68472), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string WVclPWAp49()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68530), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Syml74B8v3()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68592), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string bO4liufGyB()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68660), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string vjalh8kVSK()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68736), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string B0blpAhAQn()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68838), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string rkMlKyi1As()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(68940), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GMolzqcGlU()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69006), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string s4hy6uRx61()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69050), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string jWGySCxEZ3()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69146), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string jWfyLgr0sx()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69238), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string nSyy8lqqYX()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69350), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ztRyTHygB2()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69446), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Hefy0FJGCK()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69536), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string aFsyrSXBkA()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69614), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string PFcyUPE2Nn()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69714), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string RqpynW6q9u()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69808), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string a62yZG5eiZ()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(69908), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string AJ3yWhmywH()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70002), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string t7jyRVp4EW()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70116), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string OfhyFRwvfT()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70236), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string yYMyYWdpEQ()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70342), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ATjy3ODZgL()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70456), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string D8DyjEavm2()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70600), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string U0xyMgFKio()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70710), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string xAFytUTckI()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70818), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string wVtyc5CF1N()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70910), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Scdym0w5K2()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(70984), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string LoayVFiv68()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71080), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string ovkyeCf75I()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71148), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string hUWysiaxus()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71238), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string BTMylZ0Iqq()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71328), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string jXMyPPdDfn()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71400), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string zgjy7hhGHy()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71484), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string YTyyidMvrG()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71576), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string T3Uyhy4T5K()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71648), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string mbHypqCwDX()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71728), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string YmsyKX3VfG()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71786), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string INxyzmXmf3()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71862), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string AhWP6VpNGp()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(71966), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string w3GPSJhMOG()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72074), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string bg4PL4gN4g()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72182), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string PJdP8gqUQe()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72254), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string W6VPTLWHnc()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72350), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string BDGP0DlWve()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72448), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string v9qPrDOHE1()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72532), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string YWjPURTYr7()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72616), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string t9xPnXkIfM()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72702), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string vXPPZVEhEn()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72810), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string xInPWqklXj()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(15798), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string PjEPRiY9ry()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(15690), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string K90PFvxYy8()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(15584), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string JY6PYtrG9N()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(72922), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string B7KP3dZ74X()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73002), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string eVnPjSkWxr()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(29156), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string UsrPMy6YUw()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73042), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string JmuPt3lX19()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(7728), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string VrMPc2bjTI()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(7640), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Xa3PmWU34Q()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(7532), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string Vl5PVcKykm()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(14958), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string y8XPeOySoO()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(25576), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string CppPsnXcGh()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(15016), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string BhEPlEIJyq()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73104), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string maqPPeNSBT()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73152), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string RApP7pjiBe()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73210), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string m1XPiQV4C4()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73270), S0bbAS5x5T)));
        }
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string yMIPhvj9BB()
        {
            return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(18118), S0bbAS5x5T)));
        }
    }
}
