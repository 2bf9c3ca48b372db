/*
 * Defines two unrelated classes. VODM440940 fixes a base folder at construction and derives
 * several paths from it, or from VODM133380.DataFolder, by joining fixed strings that n0d9OTpnxh
 * returns for numeric ids. VODM662176 keeps one small (16x16) and one large (32x32) ImageList
 * shared by the whole process. Its static methods add images under upper-cased keys and return
 * their positions, so callers can keep the index for later lookups. The static constructor creates
 * both lists, and the first instance constructed sets their sizes.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace MISANO {
    public class VODM440940 {
        /// <summary>
        /// Set only in the constructor, so every path derived from it stays fixed for the life of
        /// the object.
        /// </summary>
        private readonly string m_strBaseDir;
        /// <summary>
        /// Starts as null and changes only through the VODM801531 setter.
        /// </summary>
        private string m_strValue;
        private string m_strExtra;
        public string VODM123027 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_strBaseDir; }
        }
        public string VODM801531 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_strValue; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_strValue = value; }
        }
        /// <summary>
        /// Reads the string again on every get; nothing is cached.
        /// </summary>
        public string VODM419172 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(837848); }
        }
        /// <summary>
        /// The parent folder for VODM154718, VODM043450 and VODM597360. Each of those calls this
        /// getter again on every read, so the whole chain is rebuilt each time.
        /// </summary>
        public string VODM701434 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Path.Combine(VODM123027, (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(837908)); }
        }
        public string VODM154718 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Path.Combine(VODM701434, (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(837930)); }
        }
        public string VODM043450 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Path.Combine(VODM701434, (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(837982)); }
        }
        /// <summary>
        /// Built from VODM133380.DataFolder instead of this object's base folder.
        /// </summary>
        public string VODM900063 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Path.Combine(VODM133380.DataFolder, (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(838036)); }
        }
        /// <summary>
        /// Shares the root of VODM900063, so a change to VODM133380.DataFolder moves both paths.
        /// </summary>
        public string VODM199783 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Path.Combine(VODM133380.DataFolder, (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(838082)); }
        }
        public string VODM597360 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return Path.Combine(VODM701434, (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(838128)); }
        }
        public string VODM581448 {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_strExtra; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_strExtra = value; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM440940() {
            // The base folder is a string fetched by id, not a value supplied by the caller, so
            // every instance gets the same base.
            m_strBaseDir = (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(824756);
            // Set to an empty string so VODM581448 returns "" rather than null until someone sets
            // it.
            m_strExtra = "";
        }
    }
}
namespace MISANO.VODM870574 {
    public class VODM662176 {
        /// <summary>
        /// Counts constructed instances; the constructor uses it only to tell whether it is the
        /// first one.
        /// </summary>
        private static int s_nInstanceCount;
        private static ImageList s_smallImageList;
        private static ImageList s_largeImageList;
        public static ImageList SmallImageList {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return s_smallImageList; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { s_smallImageList = value; }
        }
        public static ImageList LargeImageList {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return s_largeImageList; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VODM662176() {
            // Only the first instance sets the sizes and colour depth. Images added through the
            // static methods before any instance exists go into lists that still have the
            // ImageList defaults.
            if (s_nInstanceCount == 0) {
                s_smallImageList.ImageSize = new System.Drawing.Size(16, 16);
                s_smallImageList.ColorDepth = ColorDepth.Depth32Bit;
                s_largeImageList.ImageSize = new System.Drawing.Size(32, 32);
                s_largeImageList.ColorDepth = ColorDepth.Depth32Bit;
            }
            s_nInstanceCount++;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VODM779089(string strKey, System.Drawing.Icon icon16) {
            // When the key is already present this returns the index of the matching entry;
            // otherwise it returns the position of the newly added entry.
            if (s_smallImageList.Images.ContainsKey(strKey.ToUpper()))
                return s_smallImageList.Images.IndexOfKey(strKey.ToUpper());

            // Count - 1 is the new entry's index because Add appends at the end. With 5 images,
            // the new one gets index 5.
            s_smallImageList.Images.Add(strKey.ToUpper(), icon16);
            return s_smallImageList.Images.Count - 1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VODM679726(string strKey, System.Drawing.Image image16, bool bNoCheck = false) {
            // A null image adds nothing and returns -1 in place of an index.
            if (image16 == null)
                return -1;

            // When bNoCheck is true, the existence check is skipped and the image is always
            // appended, even if the key is already in the list.
            if (!bNoCheck && s_smallImageList.Images.ContainsKey(strKey.ToUpper()))
                return s_smallImageList.Images.IndexOfKey(strKey.ToUpper());

            s_smallImageList.Images.Add(strKey.ToUpper(), image16);
            return s_smallImageList.Images.Count - 1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VODM457498(string strKey, System.Drawing.Icon icon32) {
            // The key is checked against the large list, and the returned index is the entry's
            // position in the large list.
            if (s_largeImageList.Images.ContainsKey(strKey.ToUpper()))
                return s_largeImageList.Images.IndexOfKey(strKey.ToUpper());
            else
                s_largeImageList.Images.Add(strKey.ToUpper(), icon32);
            return s_largeImageList.Images.Count - 1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VODM639931(string strKey, System.Drawing.Image image32) {
            if (s_largeImageList.Images.ContainsKey(strKey.ToUpper()))
                return s_largeImageList.Images.IndexOfKey(strKey.ToUpper());
            else
                s_largeImageList.Images.Add(strKey.ToUpper(), image32);
            return s_largeImageList.Images.Count - 1;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image VODM114534(string strKey) {
            // If the key is missing, this tries to fetch the shell icon for the key as a file
            // name. Any exception is ignored, and the lookup by key below runs in every case.
            if (s_smallImageList.Images.ContainsKey(strKey.ToUpper()) == false) {
                try {
                    System.Drawing.Icon icon = ShellIcons.GetFileIcon(strKey.ToUpper(), true, true);
                    if (icon != null)
                        s_smallImageList.Images.Add(strKey.ToUpper(), icon);
                } catch {
                }
            }

            return s_smallImageList.Images[strKey.ToUpper()];
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image VODM114534(int nIndex) {
            // Only checks the upper bound: any index below Count is passed to the collection.
            if (s_smallImageList.Images.Count > nIndex)
                return s_smallImageList.Images[nIndex];
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image VODM865042(string strKey) {
            if (s_largeImageList.Images.ContainsKey(strKey.ToUpper()) == true)
                return s_largeImageList.Images[strKey.ToUpper()];
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static System.Drawing.Image VODM865042(int nIndex) {
            if (s_largeImageList.Images.Count > nIndex)
                return s_largeImageList.Images[nIndex];
            return null;
        }
        /// <summary>
        /// Returns -1 when the shell gives no icon or throws ArgumentNullException. Any other
        /// exception from GetFileIcon reaches the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int VODM227405(string strKey) {
            int retVal = default;
            if (s_smallImageList.Images.ContainsKey(strKey.ToUpper())) {
                return s_smallImageList.Images.IndexOfKey(strKey.ToUpper());
            }

            try {
                System.Drawing.Icon icon = ShellIcons.GetFileIcon(strKey.ToUpper(), true, true);
                if (icon != null) {
                    s_smallImageList.Images.Add(strKey.ToUpper(), icon);
                } else {
                    retVal = -1;
                    return retVal;
                }
            } catch (ArgumentNullException) {
                retVal = -1;
                return retVal;
            }
            // Looks the index up by key again instead of using Count - 1. The result is the same
            // unless the collection already held a duplicate key.
            return s_smallImageList.Images.IndexOfKey(strKey.ToUpper());
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        static VODM662176() {
            s_nInstanceCount = 0;
            s_smallImageList = new ImageList();
            s_largeImageList = new ImageList();
        }
        /// <summary>
        /// Four values, numbered 0 to 3 in the order they are declared.
        /// </summary>
        public enum VODM897071 : int {
            VODM456869 = 0,
            VODM309863,
            eImageContainerTypVODM995733,
            VODM416867,
        }
    }
}
