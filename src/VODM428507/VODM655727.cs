/*
 * Static forwarding helpers that each take their inputs as object, or as an int, bool, DateTime or
 * RuntimeFieldHandle, cast them to one concrete type and do one thing: call a method, read a
 * member or assign one. They fall into groups: members of MELLEVO and MISANO types, string and
 * date arithmetic, building an ASP.NET TreeView, saving a FileUpload post to disk, and parsing
 * HTML with HtmlAgilityPack. None of them keeps state, but callers chain them, for example
 * GetTreeNodes, then ClearTreeNodes, then AddTreeNode, or HasFile, then GetPostedFile, then
 * SavePostedFile. A wrong runtime type throws InvalidCastException at the cast, and a null target
 * gets through a reference cast and then throws NullReferenceException at the member access. The
 * NoInlining attribute on each method keeps it as its own call frame, so it shows in stack traces.
 */
using System;

namespace VODM428507
{
    public partial class VODM655727
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object BytesToString(object a)
        {
#pragma warning disable CS0618
            return MISANO.VODM133380.BytesToString((byte[])a);
#pragma warning restore CS0618
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DownloadString(object a, object b)
        {
            // DownloadString blocks the calling thread until the whole response has arrived and
            // decodes it with the WebClient's Encoding property; an HTTP error status or a network
            // failure surfaces as a WebException rather than as a return value.
            return ((System.Net.WebClient)a).DownloadString((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object tcndImpKknnYOqrF6BHy(object a, object b, object c, bool d, int e, object f, object g)
        {
            // The six arguments are forwarded in the same positions; four of them are strings
            // typed as object here, so swapping any two still compiles and only shows up at run
            // time. The bool and int pass without boxing.
            return ((MELLEVO.VODM207085)a).VODM756782((string)b, (string)c, d, e, (string)f, (string)g);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object HexToBytes(object a)
        {
#pragma warning disable CS0618
            // Because both this result and BytesToString's parameter are typed object, the two can
            // be chained with no cast at the call site; a wrong type is only caught by the byte[]
            // cast inside BytesToString.
            return MISANO.VODM133380.HexToBytes((string)a);
#pragma warning restore CS0618
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object PHSotcpKEu6HHNlphJ0k(object a)
        {
            // Reads VODM965297 off a VODM168497; CCtcbIpKKyI79x6ir4Z3, FFY1OopKr31KkPp0ILo8,
            // XWApuMpK954aIKsx3OXD and the two DateTime setters below cast to the same type, so
            // all of them expect the same kind of object in a.
            return ((MELLEVO.VODM269400.VODM168497)a).VODM965297;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object MakeString(object a)
        {
            // Takes and returns a string through object; a non-string a throws
            // InvalidCastException before MAKSTR runs.
            return MISANO.CSFS.MAKSTR((string)a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object jyhqQKpKDoBD8Bracqg7(object a)
        {
            // This and the next four helpers each read a different member of a VODM823902, one
            // member per helper, and return it as object.
            return ((MELLEVO.VODM269400.VODM823902)a).VODM978134;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object DHOYNfpK3143rlsrZeSI(object a)
        {
            // VODM717616 is also the member read by YLBYBSprNqDB0lvYYiUk below, but there on
            // VODM545480; the casts differ, so an object that works in one throws
            // InvalidCastException in the other.
            return ((MELLEVO.VODM269400.VODM823902)a).VODM717616;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object An3pFwpKjhdFiGZUuau0(object a)
        {
            return ((MELLEVO.VODM269400.VODM823902)a).VODM316309;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object fb45gVpKwendbdJstFHn(object a)
        {
            return ((MELLEVO.VODM269400.VODM823902)a).VODM324733;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object IcCPSIpK6Pgi87krbd8u(object a)
        {
            return ((MELLEVO.VODM269400.VODM823902)a).VODM134225;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime CCtcbIpKKyI79x6ir4Z3(object a)
        {
            // DateTime is a value type, so the caller gets a copy and changing it does not touch
            // the object; lbkojLpKPEAfddbrm8MT writes this same member back.
            return ((MELLEVO.VODM269400.VODM168497)a).VODM917860;
        }

        /// <summary>
        /// Writes VODM282192, a different member from the VODM917860 that CCtcbIpKKyI79x6ir4Z3
        /// reads and lbkojLpKPEAfddbrm8MT writes; the two setters take the same argument types, so
        /// mixing them up compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void zdvZkApKZkLXmTjpHcbS(object a, DateTime b)
        {
            ((MELLEVO.VODM269400.VODM168497)a).VODM282192 = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int FFY1OopKr31KkPp0ILo8(object a)
        {
            // Together with PweiRepKxfByU4RxQRVy, which writes the same member, this gives a read
            // and a write for VODM144738; an update such as adding one takes both calls, for
            // example read 4, then write 5.
            return ((MELLEVO.VODM269400.VODM168497)a).VODM144738;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void lbkojLpKPEAfddbrm8MT(object a, DateTime b)
        {
            ((MELLEVO.VODM269400.VODM168497)a).VODM917860 = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PweiRepKxfByU4RxQRVy(object a, int b)
        {
            ((MELLEVO.VODM269400.VODM168497)a).VODM144738 = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object U87WXCpKveAq1dFs5X6q(object a)
        {
            // The cast here is to MELLEVO.VODM797386 itself, outside the VODM269400 group that
            // most helpers in this class use.
            return ((MELLEVO.VODM797386)a).VODM942691;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int XWApuMpK954aIKsx3OXD(object a)
        {
            return ((MELLEVO.VODM269400.VODM168497)a).VODM500126;
        }

        /// <summary>
        /// Writes VODM771785 on VODM075877. BfPPB6pZry9C2b6DV5p8 further down reads a member of the
        /// same name but from VODM872659, so the two do not form a get and set pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void I6u7Q4pKLlLG5lECs6ya(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM075877)a).VODM771785 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object OC660CpKtGll8llEAtBr(object a)
        {
            // OC660CpKtGll8llEAtBr and lxq22UpKoTplMRBIVrKR read and write VODM184625 on the same
            // VODM687241 object.
            return ((MELLEVO.VODM269400.VODM687241)a).VODM184625;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void lxq22UpKoTplMRBIVrKR(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM687241)a).VODM184625 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Oog9lapKGn5N8s4k2tV1(object a)
        {
            // The VODM872659 helpers from here come in get and set pairs by member: VODM345426,
            // then VODM619012, then VODM092716, each read returning an int unboxed and each write
            // taking one.
            return ((MELLEVO.VODM269400.VODM872659)a).VODM345426;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void XxUsvVpKFo8t8D3BKyFA(object a, int b)
        {
            ((MELLEVO.VODM269400.VODM872659)a).VODM345426 = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int loIPgUpKXhQCoOomTIN7(object a)
        {
            return ((MELLEVO.VODM269400.VODM872659)a).VODM619012;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Lo2GohpKuiCFAcpyCcxv(object a, int b)
        {
            ((MELLEVO.VODM269400.VODM872659)a).VODM619012 = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int Lc5aqlpKMmAl2c6LIasu(object a)
        {
            return ((MELLEVO.VODM269400.VODM872659)a).VODM092716;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void mQKRVvpKgsUovNpDswrc(object a, int b)
        {
            ((MELLEVO.VODM269400.VODM872659)a).VODM092716 = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime brJr9PpKb0g72QKLQxvx(object a)
        {
            // Returns a DateTime copy from VODM201980; no setter for VODM623871 appears among
            // these helpers.
            return ((MELLEVO.VODM269400.VODM201980)a).VODM623871;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReadAllBytes(object a)
        {
#pragma warning disable CS0618
            // ReadAllBytes loads the whole file into one array, so memory use grows with file
            // size; a missing file throws FileNotFoundException and a missing directory
            // DirectoryNotFoundException.
            return System.IO.File.ReadAllBytes((string)a);
#pragma warning restore CS0618
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int OLP59upKBMTtoiVHnjSs(object a)
        {
            return ((MELLEVO.VODM269400.VODM240535)a).VODM541683;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CBQ3D4pKzOo7Dd7VwfA2(object a, bool b)
        {
            // CBQ3D4pKzOo7Dd7VwfA2 and G2opiTpZapDBqWIIcXUN both take a VODM393025 and a bool and
            // differ only in the method they call, VODM030073 or VODM975501.
            return ((MELLEVO.VODM269400.VODM393025)a).VODM030073(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object G2opiTpZapDBqWIIcXUN(object a, bool b)
        {
            return ((MELLEVO.VODM269400.VODM393025)a).VODM975501(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int A6IxcspZ5cGmreMBwHCf(object a)
        {
            // This, the readers of VODM090999, VODM311058, VODM580584 and VODM937638, and the four
            // string tests below all cast a to VODM156738.
            return ((MELLEVO.VODM269400.VODM156738)a).VODM862471;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int aXoFD3pZp6sItuHLBkIo(object a, object b, bool c)
        {
            // Passes a string and a bool to VODM464285 and returns its int unboxed.
            return ((MELLEVO.VODM269400.VODM872659)a).VODM464285((string)b, c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object a, object b, object c)
        {
            // String.Replace swaps every occurrence using an ordinal match and returns a new
            // string, leaving a unchanged: "a-b-c" with "-" and "+" gives "a+b+c". A null or empty
            // b throws; a null c removes the matches, so "a-b-c" becomes "abc".
            return ((string)a).Replace((string)b, (string)c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static TimeSpan SubtractDates(DateTime a, DateTime b)
        {
            // Subtracts the tick counts and ignores DateTime.Kind, so pairing a local value with a
            // UTC one gives a span off by the time zone offset. The result is negative when a is
            // earlier: 10:00 minus 10:30 is -00:30:00.
            return a - b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool KeQkFUpZNltVvhv7wVjl(object a, object b)
        {
            // KeQkFUpZNltVvhv7wVjl, nYR0q7pZThTv8PQ8SHbd, UtNqN4pZS4bSKx53JR48 and
            // HgG7fUpZ0P89j0AlAphS each pass one string to a different bool-returning method of
            // VODM156738; the answer comes back unboxed.
            return ((MELLEVO.VODM269400.VODM156738)a).VODM537719((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool nYR0q7pZThTv8PQ8SHbd(object a, object b)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM762675((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int hAgbTJpZcPudT5JP02B2(object a)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM090999;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool UtNqN4pZS4bSKx53JR48(object a, object b)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM050775((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HgG7fUpZ0P89j0AlAphS(object a, object b)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM239040((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetTreeNodes(object a)
        {
            // Returns the live TreeNodeCollection, not a copy, so ClearTreeNodes and AddTreeNode
            // on the result change the tree itself.
            return ((System.Web.UI.WebControls.TreeView)a).Nodes;
        }

        /// <summary>
        /// Empties only the collection passed in: clearing TreeView.Nodes drops the whole tree,
        /// while clearing a collection from GetChildNodes drops only that node's subtree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ClearTreeNodes(object a)
        {
            ((System.Web.UI.WebControls.TreeNodeCollection)a).Clear();
        }

        /// <summary>
        /// When true, connecting lines are drawn between parent and child nodes; this changes
        /// rendering only, not the node collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetShowLines(object a, bool b)
        {
            ((System.Web.UI.WebControls.TreeView)a).ShowLines = b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetNodeStyle(object a)
        {
            // NodeStyle, LeafNodeStyle and SelectedNodeStyle each return the TreeView's own style
            // object, so SetCssClass on the result changes how the tree renders without assigning
            // the style back.
            return ((System.Web.UI.WebControls.TreeView)a).NodeStyle;
        }

        /// <summary>
        /// Casts to the base Style class, so it accepts the TreeNodeStyle objects returned by
        /// GetNodeStyle, GetLeafNodeStyle and GetSelectedNodeStyle as well as any other control
        /// style.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetCssClass(object a, object b)
        {
            ((System.Web.UI.WebControls.Style)a).CssClass = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetLeafNodeStyle(object a)
        {
            // LeafNodeStyle is applied on top of NodeStyle for nodes that have no children.
            return ((System.Web.UI.WebControls.TreeView)a).LeafNodeStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSelectedNodeStyle(object a)
        {
            // SelectedNodeStyle is applied to the currently selected node on top of its other node
            // styles.
            return ((System.Web.UI.WebControls.TreeView)a).SelectedNodeStyle;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int lOl20LpZmhuEZKGwIhXW(object a)
        {
            return ((MELLEVO.VODM269400.VODM201980)a).VODM535596;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object UJPWQ6pZHBgWPCRqNWPj(object a)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM311058;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object UUUtJ4pZIsJF32fHPlEM(object a)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM580584;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GZ9rsUpZieLpe7P0Y9Qb(object a)
        {
            return ((MELLEVO.VODM269400.VODM156738)a).VODM937638;
        }

        /// <summary>
        /// Appends b at the end of the collection, so nodes appear in the order they are added.
        /// Passing a collection from GetChildNodes instead of GetTreeNodes nests b under that node,
        /// one level deeper per call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddTreeNode(object a, object b)
        {
            ((System.Web.UI.WebControls.TreeNodeCollection)a).Add((System.Web.UI.WebControls.TreeNode)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object npUfVmpZ8xuHbNnuH7v9(object a)
        {
            // npUfVmpZ8xuHbNnuH7v9 reads VODM560793, and djDWbmpZJEx2icKc1FJR further down writes
            // it.
            return ((MELLEVO.VODM269400.VODM872659)a).VODM560793;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object FUe92rpZ7NoppHuxI8Mt(object a)
        {
            return ((MELLEVO.VODM269400.VODM872659)a).VODM366342;
        }

        /// <summary>
        /// The tooltip text is shown when the pointer rests on the node in the rendered tree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetNodeToolTip(object a, object b)
        {
            ((System.Web.UI.WebControls.TreeNode)a).ToolTip = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetChildNodes(object a)
        {
            // The child collection has the same type as TreeView.Nodes, so ClearTreeNodes and
            // AddTreeNode work on it as well.
            return ((System.Web.UI.WebControls.TreeNode)a).ChildNodes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int ncEFn8pZUIXfJ1Iv7bC2(object a, int b)
        {
            // Forwards an int to VODM056312 on a VODM201980 and returns its int, with no boxing on
            // either side.
            return ((MELLEVO.VODM269400.VODM201980)a).VODM056312(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool kQWfqcpZA5ZtfF30WBFD(object a)
        {
            // Reads a bool from VODM281750, the only type in this class cast to here.
            return ((MELLEVO.VODM269400.VODM281750)a).VODM125825;
        }

        /// <summary>
        /// fyRWBwpZRpQ2eluOXncg passes an int and a bool, and xRjJI1pZfMXNy0VNWWyL below passes two
        /// ints; both return nothing, and swapping the two ints in the second compiles but changes
        /// the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void fyRWBwpZRpQ2eluOXncg(object a, int b, bool c)
        {
            ((MELLEVO.VODM269400.VODM201980)a).VODM172417(b, c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void xRjJI1pZfMXNy0VNWWyL(object a, int b, int c)
        {
            ((MELLEVO.VODM269400.VODM201980)a).VODM039002(b, c);
        }

        /// <summary>
        /// This returns the same member as LKAmmZpZ2f2ou51Z0BfZ below. Changing what either one reads
        /// leaves the two out of step.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object fr2GmypZhVqycVVb2l7q(object a)
        {
            return ((MELLEVO.VODM269400.VODM872659)a).VODM211416;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object wLeCgnpZWbhFHaJw3RrW(object a)
        {
            return ((MELLEVO.VODM269400.VODM839710)a).VODM368558;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object LKAmmZpZ2f2ou51Z0BfZ(object a)
        {
            return ((MELLEVO.VODM269400.VODM872659)a).VODM211416;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeArray(object a, System.RuntimeFieldHandle b)
        {
            // RuntimeHelpers.InitializeArray copies the static data behind field handle b into
            // array a in one block; a must be an array of a primitive element type and large
            // enough for that data, or the call throws.
            System.Runtime.CompilerServices.RuntimeHelpers.InitializeArray((Array)a, b);
        }

        /// <summary>
        /// Writes VODM560793; o6lqD6pZEOdCltEO36QQ below writes VODM211416, the member that
        /// fr2GmypZhVqycVVb2l7q and LKAmmZpZ2f2ou51Z0BfZ read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void djDWbmpZJEx2icKc1FJR(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM872659)a).VODM560793 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void o6lqD6pZEOdCltEO36QQ(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM872659)a).VODM211416 = (string)b;
        }

        /// <summary>
        /// Writes VODM478868; no helper in this class reads that member back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void s011X5pZsgJunM4ohZKX(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM872659)a).VODM478868 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool HasFile(object a)
        {
            // HasFile is false when nothing was posted or the posted file is empty, so checking it
            // first keeps an empty or absent upload away from GetContentLength and SavePostedFile.
            return ((System.Web.UI.WebControls.FileUpload)a).HasFile;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPostedFile(object a)
        {
            // PostedFile can be null when the form carried no file; the reference casts in
            // GetContentLength, GetPostedFileName and SavePostedFile let that null through, and
            // the member access then throws NullReferenceException.
            return ((System.Web.UI.WebControls.FileUpload)a).PostedFile;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetContentLength(object a)
        {
            // ContentLength is the upload size in bytes as an int; a 2 MB file gives 2097152.
            return ((System.Web.HttpPostedFile)a).ContentLength;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetPostedFileName(object a)
        {
            // Depending on the browser, FileName may include the client's directory as well as the
            // file name; GetExtension reads only what follows the last period, so it works either
            // way.
            return ((System.Web.HttpPostedFile)a).FileName;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetExtension(object a)
        {
            // Returns the extension with its leading period and original case: "report.PDF" gives
            // ".PDF", a name with no period gives an empty string, and null gives null.
            return System.IO.Path.GetExtension((string)a);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object MapPath(object a, object b)
        {
            // MapPath turns a virtual path such as "~/uploads" into a physical path on the server;
            // SaveAs by default needs such a rooted path rather than a virtual one.
            return ((System.Web.HttpServerUtility)a).MapPath((string)b);
        }

        /// <summary>
        /// SaveAs writes the uploaded bytes to path b, replacing any file already there; the target
        /// directory has to exist.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SavePostedFile(object a, object b)
        {
            ((System.Web.HttpPostedFile)a).SaveAs((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object BfPPB6pZry9C2b6DV5p8(object a)
        {
            // Reads VODM771785 from a VODM872659 and returns it as object.
            return ((MELLEVO.VODM269400.VODM872659)a).VODM771785;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TruncateText(object a, int b)
        {
            // Forwards a string and an int; a non-string a throws InvalidCastException before
            // TruncateText is reached.
            return MISANO.VODM133380.TruncateText((string)a, b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SendMail(object a, object b, object c, object d, object e, object f, int g, object h, bool i, bool j)
        {
            // Ten positional arguments: strings in positions one to six and eight, an int seventh
            // and two bools last. Since every string is typed object here, a swapped pair compiles
            // and shows up only at run time.
            return MISANO.VODM133380.SendMail((string)a, (string)b, (string)c, (string)d, (string)e, (string)f, g,
                (string)h, i, j);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object eb64E0pZvY1J99P6ytnS(object a)
        {
            // The VODM799950 helpers from here come in get and set pairs by member: VODM402982,
            // VODM863580, VODM130448, VODM063936 and VODM582885, each read returning object and
            // each write casting b to string.
            return ((MELLEVO.VODM269400.VODM799950)a).VODM402982;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void G1CHvxpZ9NpbBYHOUtq6(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM402982 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object fgighopZLqWiallb1wjl(object a)
        {
            return ((MELLEVO.VODM269400.VODM799950)a).VODM863580;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Evn0wZpZtMAmuyBIh2N7(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM863580 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object uNd6GopZoMAWwVTnkShi(object a)
        {
            return ((MELLEVO.VODM269400.VODM799950)a).VODM130448;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void Jxa6XNpZGbQDR7lA9OXE(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM130448 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ERhq06pZF6JDDwWt3LoZ(object a)
        {
            return ((MELLEVO.VODM269400.VODM799950)a).VODM063936;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DoU0MdpZX5Ljp4IwsSri(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM063936 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object cUtcs3pZu88k8WxrwOfN(object a)
        {
            return ((MELLEVO.VODM269400.VODM799950)a).VODM582885;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void tE964ipZMljYj2wWvdnn(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM582885 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int IndexOf(object a, object b, int c)
        {
            // IndexOf with a string and a start index compares using the current culture and
            // returns -1 when nothing is found; in "a=b;c=d", searching ";" from 0 gives 3. A
            // start beyond the string's length throws ArgumentOutOfRangeException.
            return ((string)a).IndexOf((string)b, c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object Substring(object a, int b)
        {
            // Returns everything from index b to the end: with the 3 found by IndexOf, passing 4
            // on "a=b;c=d" gives "c=d", and b equal to the length gives an empty string. Passing
            // IndexOf's -1 directly throws ArgumentOutOfRangeException.
            return ((string)a).Substring(b);
        }

        /// <summary>
        /// oqm9sipZQLqFe8VQd2rL, HN24yspZBOCNLV1PMclW and wknZ1rpZz1tx0xdp7Gt6 write VODM055066,
        /// VODM596488 and VODM097451; the last two are read back by qwtu4uprVuZJESKjk4sx and
        /// CEKuj5prqyrL0wMGGFrf further down.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void oqm9sipZQLqFe8VQd2rL(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM055066 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void HN24yspZBOCNLV1PMclW(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM596488 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void wknZ1rpZz1tx0xdp7Gt6(object a, object b)
        {
            ((MELLEVO.VODM269400.VODM799950)a).VODM097451 = (string)b;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object AppendChar(object a, char b)
        {
            // Append returns the same StringBuilder it was called on, so the result can be chained
            // or ignored.
            return ((System.Text.StringBuilder)a).Append(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object InsertText(object a, int b, object c)
        {
            // Insert returns a new string and leaves a as it was: "abc" with index 1 and "X" gives
            // "aXbc". Index b must lie from 0 to the string's length.
            return ((string)a).Insert(b, (string)c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int NextRandom(object a, int b)
        {
            // Next(b) returns a value from 0 up to b minus one, so Next(10) gives 0 to 9; a b of 0
            // returns 0 and a negative b throws ArgumentOutOfRangeException.
            return ((System.Random)a).Next(b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object qwtu4uprVuZJESKjk4sx(object a)
        {
            return ((MELLEVO.VODM269400.VODM799950)a).VODM596488;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CEKuj5prqyrL0wMGGFrf(object a)
        {
            return ((MELLEVO.VODM269400.VODM799950)a).VODM097451;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object YLBYBSprNqDB0lvYYiUk(object a)
        {
            return ((MELLEVO.VODM269400.VODM545480)a).VODM717616;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object HHf9J1prTC1ThgsdIuDW(object a)
        {
            return ((MELLEVO.VODM269400.VODM545480)a).VODM632371;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime kvHYidprcIs6ixFWb6Vi(object a)
        {
            // kvHYidprcIs6ixFWb6Vi, RHjyIxprSdIQ3JTuT0yh, CEMhuJpr0Y3JavKLIyMU and
            // qU0oDOprOQqjvO0c6620 read four members of VODM076953, returned as DateTime, object,
            // int and object.
            return ((MELLEVO.VODM269400.VODM076953)a).VODM909115;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object RHjyIxprSdIQ3JTuT0yh(object a)
        {
            return ((MELLEVO.VODM269400.VODM076953)a).VODM980602;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int CEMhuJpr0Y3JavKLIyMU(object a)
        {
            return ((MELLEVO.VODM269400.VODM076953)a).VODM728361;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object qU0oDOprOQqjvO0c6620(object a)
        {
            return ((MELLEVO.VODM269400.VODM076953)a).VODM922947;
        }

        /// <summary>
        /// LoadHtml parses the string into the document's node tree and tolerates malformed markup
        /// rather than throwing; it has to run before GetDocumentNode gives a useful tree.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadHtml(object a, object b)
        {
            ((HtmlAgilityPack.HtmlDocument)a).LoadHtml((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentNode(object a)
        {
            // DocumentNode is the root above the html element, so an XPath passed to SelectNodes
            // from it searches the whole document.
            return ((HtmlAgilityPack.HtmlDocument)a).DocumentNode;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SelectNodes(object a, object b)
        {
            // SelectNodes returns null, not an empty collection, when the XPath matches nothing,
            // so the result needs a null check before it is iterated.
            return ((HtmlAgilityPack.HtmlNode)a).SelectNodes((string)b);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetAttributeValue(object a, object b, object c)
        {
            // Returns c when the attribute is absent, so passing a default value spares the caller
            // a null check on missing attributes.
            return ((HtmlAgilityPack.HtmlNode)a).GetAttributeValue((string)b, (string)c);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object HtmlDecode(object a)
        {
            // Decoding is a single pass. For example, "&amp;lt;" becomes "&lt;", not "<". A null
            // input returns null.
            return System.Web.HttpUtility.HtmlDecode((string)a);
        }
    }
}
