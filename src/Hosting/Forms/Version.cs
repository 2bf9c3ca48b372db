/*
 * Exposes the executing assembly's version numbers and descriptive attributes as static read-only
 * properties, recomputed on every read. Major and Minor come from the assembly name's version. The
 * text properties read the assembly's custom attributes through GetAttribute, and FullName
 * combines Product with FullVersion.
 */
using System;
using System.Reflection;

namespace Hosting.Forms
{
    public static class Version
    {
        # region Size
        public static int Major { get { return Assembly.GetExecutingAssembly().GetName().Version.Major; } }
        public static int Minor { get { return Assembly.GetExecutingAssembly().GetName().Version.Minor; } }
        # endregion

        # region Description
        public static string Product { get { return GetAttribute<AssemblyProductAttribute>(x => x.Product); } }
        /// <summary>
        /// Appends a fixed suffix to Major.Minor, so version 2.3 gives "2.3.sp1.503".
        /// </summary>
        public static string FullVersion { get { return String.Format("{0}.{1}.sp1.503", Major, Minor); } }
        public static string FullName { get { return String.Format("{0} v{1}", Product, FullVersion); } }
        public static string Copyright { get { return GetAttribute<AssemblyCopyrightAttribute>(x => x.Copyright); } }
        public static string Company { get { return GetAttribute<AssemblyCompanyAttribute>(x => x.Company); } }
        public static string Description { get { return GetAttribute<AssemblyDescriptionAttribute>(x => x.Description); } }
        # endregion

        #region Support Methods
        # region GetAttribute
        /// <summary>
        /// Returns the string selected by the value delegate from the first attribute of type T
        /// declared on the assembly, ignoring inherited ones.
        /// </summary>
        private static string GetAttribute<T>(Func<T, string> value) where T: System.Attribute
        {
            object[] _attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(T), false);

            # region Empty
            // A missing attribute yields an empty string instead of an exception.
            if (_attributes.Length == 0)
            {
                return string.Empty;
            }
            #endregion
            # region Actual
            return value((T)_attributes[0]);
            #endregion
        }
        #endregion
        #endregion
    }
}
