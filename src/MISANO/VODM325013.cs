/*
 * Keeps one process-wide VODM007133 setting in a static field and answers questions about it.
 * Callers assign the setting through VODM466905 and then use the many boolean members, each a
 * side-effect-free comparison of the stored value with one or two members of VODM007133. The int
 * overload of VODM409372 is the exception: it looks only at its argument. The string members
 * either return text fetched by a fixed numeric id or, in VODM416205 and VODM844315, a base text
 * with a suffix picked by the stored value. Within this class only the VODM466905 setter writes
 * the field, so every answer follows the last assignment.
 */
namespace MISANO
{
    public class VODM325013
    {
        /// <summary>
        /// The single value that every comparison below reads. It is static, so the whole process
        /// shares one setting, and it holds the default of VODM007133 until something assigns
        /// VODM466905.
        /// </summary>
        private static VODM007133 currentType;

        /// <summary>
        /// A plain pass-through that accepts any VODM007133 value without checks, including one
        /// that no test below names. With such a value, every comparison against the stored value
        /// returns false and VODM416205 returns only its base text.
        /// </summary>
        public static VODM007133 VODM466905
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.currentType;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                VODM325013.currentType = value;
            }
        }

        /// <summary>
        /// True only when the stored value equals VODM897215. Like the tests that follow, it only
        /// reads the field, so calling it any number of times changes nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM746896()
        {
            return VODM325013.VODM466905 == VODM007133.VODM897215;
        }

        /// <summary>
        /// A property version of the same kind of test. The properties and methods here differ only
        /// in call syntax, not in behaviour.
        /// </summary>
        public static bool VODM123561
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM093377;
            }
        }

        public static bool VODM667852
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM010528;
            }
        }

        /// <summary>
        /// Equality on an enum compares underlying numbers, so if VODM007133 gives two members the
        /// same number, this test is true for both.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM909068()
        {
            return VODM325013.VODM466905 == VODM007133.VODM002117;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM723258()
        {
            return VODM325013.VODM466905 == VODM007133.VODM901673;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM092276()
        {
            return VODM325013.VODM466905 == VODM007133.VODM924396;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM556616()
        {
            return VODM325013.VODM466905 == VODM007133.VODM888347;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM758199()
        {
            return VODM325013.VODM466905 == VODM007133.VODM735460;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM437181()
        {
            return VODM325013.VODM466905 == VODM007133.VODM670462;
        }

        /// <summary>
        /// The getter runs on every read, so the answer follows later writes to VODM466905 instead
        /// of being fixed when first read.
        /// </summary>
        public static bool VODM790828
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM475786;
            }
        }

        public static bool VODM599437
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM799112;
            }
        }

        public static bool VODM452562
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM291258;
            }
        }

        public static bool VODM844019
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM218546;
            }
        }

        public static bool VODM592330
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM111160;
            }
        }

        public static bool VODM978119
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM248902;
            }
        }

        public static bool VODM470280
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return VODM325013.VODM466905 == VODM007133.VODM855602;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM841357()
        {
            return VODM325013.VODM466905 == VODM007133.VODM920684;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM805424()
        {
            return VODM325013.VODM466905 == VODM007133.VODM356959;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM883089()
        {
            return VODM325013.VODM466905 == VODM007133.VODM162468;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM397011()
        {
            return VODM325013.VODM466905 == VODM007133.VODM743434;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM152011()
        {
            return VODM325013.VODM466905 == VODM007133.VODM755120;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM992548()
        {
            return VODM325013.VODM466905 == VODM007133.VODM696107;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM764088()
        {
            return VODM325013.VODM466905 == VODM007133.VODM790638;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM961739()
        {
            return VODM325013.VODM466905 == VODM007133.VODM449012;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM950368()
        {
            return VODM325013.VODM466905 == VODM007133.VODM403578;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM222296()
        {
            return VODM325013.VODM466905 == VODM007133.VODM820757;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM216303()
        {
            return VODM325013.VODM466905 == VODM007133.VODM725159;
        }

        /// <summary>
        /// From here several tests read currentType directly rather than VODM466905. The getter
        /// returns the field unchanged, so the result is the same either way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM297779()
        {
            return VODM325013.currentType == VODM007133.VODM947782;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM670998()
        {
            return VODM325013.currentType == VODM007133.VODM802118;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM823832()
        {
            return VODM325013.currentType == VODM007133.VODM791981;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM316739()
        {
            return VODM325013.currentType == VODM007133.VODM890956;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM745138()
        {
            return VODM325013.currentType == VODM007133.VODM652771;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM409372()
        {
            return VODM325013.currentType == VODM007133.VODM236673;
        }

        /// <summary>
        /// This overload does not consult the stored value. It returns true for exactly 20 and
        /// false for any other number, including zero and negatives.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM409372(int nPID)
        {
            return nPID == 20;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM083039()
        {
            return VODM325013.currentType == VODM007133.VODM635931;
        }

        /// <summary>
        /// The one test that accepts two members, VODM401240 or VODM947782. It is therefore true
        /// whenever VODM297779 is, and also when VODM401240 is stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM082923()
        {
            return VODM325013.currentType == VODM007133.VODM401240 || VODM325013.currentType == VODM007133.VODM947782;
        }

        /// <summary>
        /// Compares against VODM755120, the same member VODM152011 tests, so the two always give
        /// the same answer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool VODM852370()
        {
            return VODM325013.VODM466905 == VODM007133.VODM755120;
        }

        /// <summary>
        /// Passes the stored value's underlying integer to VODM274713.VODM273452, so the result
        /// depends on the number, not the member name. A value produced by casting an int is passed
        /// on exactly as stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM871727()
        {
            return VODM274713.VODM273452((int)VODM325013.VODM466905);
        }

        /// <summary>
        /// Text looked up by a fixed id; the result does not depend on the stored value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM270840()
        {
            return VODM325013.GetString(830288);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM047395(VODM007133 ept)
        {
            return VODM325013.GetString(830370);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM322908()
        {
            return VODM325013.VODM047395(VODM325013.VODM466905);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM323775()
        {
            return VODM325013.VODM047395(VODM007133.VODM403578);
        }

        /// <summary>
        /// Starts from the base text for id 830694 and appends one suffix when the stored value is
        /// one of the thirteen members listed below. For example, with VODM403578 stored, the
        /// result is the text for 830694 followed by the text for 830822. Any unlisted value falls
        /// through the switch and returns the base text alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM416205()
        {
            string text = VODM325013.GetString(830694);
            // Each case appends once and then breaks, so no value can collect two suffixes. A new
            // string is built on every call.
            switch (VODM325013.VODM466905)
            {
                case VODM007133.VODM670462:
                    text += VODM325013.GetString(830856);
                    break;
                case VODM007133.VODM635931:
                    text += VODM325013.GetString(831194);
                    break;
                case VODM007133.VODM236673:
                    text += VODM325013.GetString(831150);
                    break;
                case VODM007133.VODM652771:
                    text += VODM325013.GetString(831102);
                    break;
                case VODM007133.VODM820757:
                    text += VODM325013.GetString(831240);
                    break;
                case VODM007133.VODM403578:
                    text += VODM325013.GetString(830822);
                    break;
                case VODM007133.VODM802118:
                    text += VODM325013.GetString(830992);
                    break;
                case VODM007133.VODM791981:
                    text += VODM325013.GetString(831052);
                    break;
                case VODM007133.VODM890956:
                    text += VODM325013.GetString(831280);
                    break;
                case VODM007133.VODM743434:
                    text += VODM325013.GetString(830898);
                    break;
                case VODM007133.VODM790638:
                    text += VODM325013.GetString(830746);
                    break;
                case VODM007133.VODM449012:
                    text += VODM325013.GetString(830784);
                    break;
                case VODM007133.VODM696107:
                    text += VODM325013.GetString(830930);
                    break;
            }
            return text;
        }

        /// <summary>
        /// Returns exactly what VODM416205 returns and recomputes it on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM844315()
        {
            return VODM325013.VODM416205();
        }

        /// <summary>
        /// Another fixed-id lookup that ignores the stored setting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string VODM382314()
        {
            return VODM325013.GetString(831304);
        }

        /// <summary>
        /// Every other member is static, so an instance carries no state, and constructing one only
        /// runs the call below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public VODM325013()
        {
            PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet();
        }

        /// <summary>
        /// Runs once, before the first access to any static member or the first instance. The call
        /// below therefore precedes every read or write of currentType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static VODM325013()
        {
            fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j();
        }

        /// <summary>
        /// The object returned for the id is cast to string, so a non-string result throws
        /// InvalidCastException, while null is returned as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetString(int id)
        {
            return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }
    }
}
