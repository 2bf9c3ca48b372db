using System;
using System.IO;

namespace VODM841384
{
    /// <summary>
    /// The context a host hands the office windows: the user's role (the edition level it grants),
    /// the working folders and the usage limits.
    /// </summary>
    public class VODM721560
    {
        public VODM721560(MISANO.VODM371440 kind, int role, string name)
        {
            VODM088885 = new VODM721560Role(role);
            VODM822003 = new VODM721560Folders(name);
            VODM769748 = new MELLEVO.VODM269400.VODM055456();
        }

        /// <summary>The edition level in force; 0 or less until computed from the role.</summary>
        public int VODM008911 { get; set; }

        public VODM721560Role VODM088885 { get; }

        public VODM721560Folders VODM822003 { get; }

        public MELLEVO.VODM269400.VODM055456 VODM769748 { get; }
    }

    /// <summary>The user's role as the host gave it.</summary>
    public class VODM721560Role
    {
        private readonly int role;

        public VODM721560Role(int role)
        {
            this.role = role;
        }

        /// <summary>The edition level the role grants.</summary>
        public int VODM687061()
        {
            return role;
        }
    }

    /// <summary>The office folders, under the user's local application data (a sub-folder per context name).</summary>
    public class VODM721560Folders
    {
        private readonly string root;

        public VODM721560Folders(string name)
        {
            root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Security", "Office", name ?? "");
        }

        public string VODM792722 { get { return Path.Combine(root, "Documents"); } }

        public string VODM302008 { get { return Path.Combine(root, "Export"); } }

        public string VODM804537 { get { return Path.Combine(root, "Temp"); } }

        public string VODM339650 { get { return Path.Combine(root, "Templates"); } }
    }
}
