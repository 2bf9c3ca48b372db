namespace EVSARA.Properties {

internal partial class Resources {

    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string JvYPp874Ff() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(18026), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string SgDPKsS31q() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(18214), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string XRSPzf9Wr3() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(17766), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string RFZg64KeFt() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(20734), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string yHOgSE7q9D() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(20890), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string yLvgLekQFv() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(20810), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string o09g8GGjAM() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(17386), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string x2ogTxZLmA() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(17848), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string UQIg0pUJMB() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(17934), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string GBDgrcCJsr() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(37698), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string wUQgU1S1Vs() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(37668), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string oSfgnaKVwr() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(37442), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string urMgZ0xFu1() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(37546), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string G9ZgWewS31() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73340), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string FergRVrHm1() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73414), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string YY9gFdJ0ux() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73488), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string bgagYHaPJl() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73558), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string f2pg3JxKBX() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73650), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Da5gjyPfOR() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73704), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string IGcgMxcWVp() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73738), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string TQlgtaGeoM() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73790), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string p1Dgcv70FV() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(17312), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string aKCgmnKrOi() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(29398), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string nRKgV19BQo() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(29330), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string YOPgeHKZJ6() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(29752), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string PfIgswYo0m() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(18384), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string snAglWa3RL() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(16276), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string MEDgPSpOIa() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(16422), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string RgZg7bhLkk() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(18308), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string mQvgimOVok() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(25058), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string idxgh9M8AY() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(29636), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string tMLgpevRRs() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73846), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string QZqgKrxopU() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73902), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string LNpgzvDDjD() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73938), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string R1x76AsFwQ() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(73998), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string awf7SayBjQ() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74068), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string J3i7L8YDoI() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74148), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Cwu78b9nxA() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74226), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string lq77TFRhTc() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(14168), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string YGM70SCGS3() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(14260), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string xcM7r6MYmD() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(13544), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string odJ7Ujcixy() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(13908), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string f2L7nNuNqk() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(14004), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string XXC7ZBSJIa() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(13470), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string VJG7WJ0c55() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(13636), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Rj17RFAraf() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(13724), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Jl07FuUI3o() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(13370), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string mWt7YBfRX8() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(8752), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Jvp73Io9M5() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74266), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string VOl7jSC35c() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74338), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string MYo7MGN8IZ() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74416), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string jo27ttvK5Z() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74492), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string AQp7c1unS2() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74566), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string t787mrZ5cE() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74630), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string BXg7VCKy0R() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74726), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string RfU7eLOfSG() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74824), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string suK7sGI6fF() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(74914), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string PBv7lqB31n() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75018), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string div7PDyrNE() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75110), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string UvL77tCNYT() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75212), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string h1G7i4YXag() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75314), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Cpj7hZUIqP() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75420), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string al47pldyYU() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75530), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string W6D7KgTwa0() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75626), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string pvA7z5BmUh() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75738), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string O5Qx6EnuAL() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75820), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string nhQxSVtKcb() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75880), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string c5HxLMrXAw() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(75964), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string p0Kx8o7uRY() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(76050), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string PbAxT51QnC() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(76128), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string TbOx03XHJT() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(76220), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string upkxrpBFXL() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(76314), S0bbAS5x5T)));
    }
    
    [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static string Lo9xUDNLHe() {
        return ((string)(qamKZIHLQ2P3OyheuBcx(xBCIIVHLFG5qePhJgxZC(), LsWOWvHL6etiW2BNa7hP(76404), S0bbAS5x5T)));
    }
}
}
