/*
 * Exposes seventy-three parameterless static accessors on the partial Resources class. Each one
 * returns a single string fetched through the same chain of calls. It gets a resource manager from
 * GetResourceManager and turns a fixed integer into a key with DecodeKey. It then passes both,
 * with S0bbAS5x5T, to LookupString and casts the result to string. The accessors keep no state of
 * their own and share whatever GetResourceManager returns and the S0bbAS5x5T member of the partial
 * class. Nothing is cached here, so every call repeats the full lookup, and no call order between
 * accessors is needed.
 */
namespace EVSARA.Properties {
    using System.Runtime.CompilerServices;

    internal partial class Resources {

        /// <summary>
        /// NoInlining tells the JIT compiler never to inline this accessor into its caller, so each
        /// call stays a real method call with its own stack frame. The same attribute sits on every
        /// accessor in the file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text01() {
            // C# evaluates arguments left to right, so GetResourceManager runs before
            // DecodeKey(41956), and both run before LookupString. A null result passes through the
            // cast as null. A non-null object that is not a string makes the cast throw
            // InvalidCastException.
            return (string)LookupString(GetResourceManager(), DecodeKey(41956), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text02() {
            // Text02 differs from Text01 only in the integer, 42058 instead of 41956. Within this
            // file that integer is the only argument that changes between accessors, so it alone
            // distinguishes one accessor's call from another's.
            return (string)LookupString(GetResourceManager(), DecodeKey(42058), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text03() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42154), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text04() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42260), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text05() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42338), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text06() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42426), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text07() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42524), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text08() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42580), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text09() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42676), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text10() {
            // All seventy-three integers in the file are distinct, so no two accessors send the
            // same value to DecodeKey. Reusing a value in a new accessor would make it issue
            // exactly the same call as an existing one.
            return (string)LookupString(GetResourceManager(), DecodeKey(42766), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text11() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42850), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text12() {
            return (string)LookupString(GetResourceManager(), DecodeKey(42926), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text13() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43012), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text14() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43088), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text15() {
            // The integers do not rise with the accessor number: Text14 passes 43088 and Text15
            // passes 2824. The value cannot be derived from the method name and has to be read
            // from each method.
            return (string)LookupString(GetResourceManager(), DecodeKey(2824), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text16() {
            return (string)LookupString(GetResourceManager(), DecodeKey(2616), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text17() {
            return (string)LookupString(GetResourceManager(), DecodeKey(2722), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text18() {
            return (string)LookupString(GetResourceManager(), DecodeKey(2528), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text19() {
            // 12670 here and 12602 in Text20 are close but different values, so copying one
            // accessor to make another must keep the integer exact. Nothing in this method checks
            // the value before it reaches DecodeKey.
            return (string)LookupString(GetResourceManager(), DecodeKey(12670), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text20() {
            return (string)LookupString(GetResourceManager(), DecodeKey(12602), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text21() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43126), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text22() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43204), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text23() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43290), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text24() {
            // S0bbAS5x5T is evaluated anew on every call rather than captured once. A change to
            // that member between two calls therefore changes what Text24, Text25 and every other
            // accessor pass on.
            return (string)LookupString(GetResourceManager(), DecodeKey(31454), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text25() {
            return (string)LookupString(GetResourceManager(), DecodeKey(31410), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text26() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3702), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text27() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3258), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text28() {
            return (string)LookupString(GetResourceManager(), DecodeKey(4032), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text29() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43380), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text30() {
            // The accessor has no fallback. Any exception from GetResourceManager, DecodeKey,
            // LookupString or the cast propagates out of Text30 unchanged, since none of these
            // accessors catches anything.
            return (string)LookupString(GetResourceManager(), DecodeKey(5912), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text31() {
            return (string)LookupString(GetResourceManager(), DecodeKey(6024), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text32() {
            return (string)LookupString(GetResourceManager(), DecodeKey(5742), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text33() {
            return (string)LookupString(GetResourceManager(), DecodeKey(4110), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text34() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3312), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text35() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3596), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text36() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3648), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text37() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3490), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text38() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3770), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text39() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3844), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text40() {
            // Traced for Text40: GetResourceManager() is called, then DecodeKey(3206), then
            // LookupString with those two results and S0bbAS5x5T, and finally the string cast.
            // Adding an accessor means repeating this shape with a new integer.
            return (string)LookupString(GetResourceManager(), DecodeKey(3206), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text41() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3542), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text42() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3368), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text43() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3172), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text44() {
            return (string)LookupString(GetResourceManager(), DecodeKey(3434), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text45() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43464), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text46() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43524), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text47() {
            // Every accessor calls GetResourceManager itself, so its cost and any side effects
            // recur on each call to Text47. A caller that needs the string repeatedly can keep the
            // returned value instead of calling again.
            return (string)LookupString(GetResourceManager(), DecodeKey(7096), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text48() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7174), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text49() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7060), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text50() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7234), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text51() {
            return (string)LookupString(GetResourceManager(), DecodeKey(6888), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text52() {
            return (string)LookupString(GetResourceManager(), DecodeKey(6924), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text53() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7134), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text54() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7020), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text55() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7318), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text56() {
            return (string)LookupString(GetResourceManager(), DecodeKey(6962), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text57() {
            return (string)LookupString(GetResourceManager(), DecodeKey(7280), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text58() {
            // These static methods touch no state of their own, so calling them from several
            // threads adds no shared state here. Whether concurrent calls are sound depends on
            // GetResourceManager, DecodeKey, LookupString and S0bbAS5x5T.
            return (string)LookupString(GetResourceManager(), DecodeKey(43570), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text59() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43612), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text60() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43656), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text61() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43726), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text62() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43778), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text63() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43838), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text64() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43914), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text65() {
            return (string)LookupString(GetResourceManager(), DecodeKey(43970), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text66() {
            // Callers receive only the cast result. A change in what LookupString yields for this
            // key therefore reaches every caller of Text66 without any edit in this file.
            return (string)LookupString(GetResourceManager(), DecodeKey(44004), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text67() {
            return (string)LookupString(GetResourceManager(), DecodeKey(44074), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text68() {
            return (string)LookupString(GetResourceManager(), DecodeKey(44118), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text69() {
            return (string)LookupString(GetResourceManager(), DecodeKey(44164), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text70() {
            return (string)LookupString(GetResourceManager(), DecodeKey(44206), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text71() {
            return (string)LookupString(GetResourceManager(), DecodeKey(44244), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text72() {
            return (string)LookupString(GetResourceManager(), DecodeKey(44334), S0bbAS5x5T);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string Text73() {
            // Text73 is the last accessor and passes the largest integer in the file, 44414.
            // Nothing here ties the number of accessors to a limit, so a further accessor needs
            // only a new method of the same shape with its own distinct integer.
            return (string)LookupString(GetResourceManager(), DecodeKey(44414), S0bbAS5x5T);
        }
    }
}
