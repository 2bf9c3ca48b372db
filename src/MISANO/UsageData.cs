/*
 * Holds one usage record and converts it to and from a line of six space-separated fields: process
 * id, menu id, integer time value, seconds used, profile hash and email. ToDataString writes the
 * fields in the same order that Parse reads them, and Clone relies on that round trip. Parse
 * clears any record that fails its range checks.
 */
using System;
using System.Security.Cryptography;

namespace MISANO
{
    public class UsageData
    {
        /// <summary>
        /// Clear, Parse, ToDataString and Clone never touch Flag, so a clone starts with Flag
        /// false.
        /// </summary>
        public bool Flag;
        public int ProcessId;
        public int MenuId;
        public int IntDateTime;
        public double UsingSeconds;
        public string ProfileHash;
        public string UsageEmail;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsageData() { ProfileHash = string.Empty; UsageEmail = string.Empty; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Clear()
        {
            ProcessId = 0;
            MenuId = 0;
            ProfileHash = string.Empty;
            IntDateTime = 0;
            UsingSeconds = 0d;
            UsageEmail = string.Empty;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsageData(string value)
        {
            ProfileHash = string.Empty;
            UsageEmail = string.Empty;
            // Any field that is missing or cannot be parsed ends up zero or empty.
            Parse(value);
        }



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public UsageData(int nProcessId, int nMenuId, int nIntDateTime, double dUsingSeconds, string strVoleProfileGash, string strUsageEmail)
        {
            ProfileHash = string.Empty;
            UsageEmail = string.Empty;
            ProcessId = nProcessId;
            MenuId = nMenuId;
            IntDateTime = nIntDateTime;
            UsingSeconds = dUsingSeconds;
            ProfileHash = strVoleProfileGash;
            UsageEmail = strUsageEmail;
        }
		
		
		
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public UsageData Clone()
		{
			UsageData stData = new UsageData();
			// A record that fails Parse's checks comes back from Clone fully cleared.
			stData.Parse(this.ToDataString(""));
			return stData;
		}
		
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Parse(string value)
        {
            string[] arStr;
            int i = 0;
            // Clearing first means trailing fields missing from the text keep their defaults.
            Clear();
            // StringSplitOptions.None keeps empty tokens, so an empty profile hash still leaves
            // the email in sixth position.
            arStr = value.Split(new char[] { ' ' }, StringSplitOptions.None);
            try
            {
                if (arStr.Length > i)
                {
                    // A failed TryParse writes 0, which the range check at the end then rejects.
                    int.TryParse(arStr[i++], out ProcessId);
                }
                if (arStr.Length > i)
                {
                    int.TryParse(arStr[i++], out MenuId);
                }
                if (arStr.Length > i)
                {
                    int.TryParse(arStr[i++], out IntDateTime);
                }
                if (arStr.Length > i)
                {
                    double.TryParse(arStr[i++], out UsingSeconds);
                }
                if (arStr.Length > i)
                {
                    ProfileHash = arStr[i++];
                }
                if (arStr.Length > i)
                {
                    UsageEmail = arStr[i++];
                }
            }
            catch
            {
                Clear();
            }


            // The whole record is reset unless ProcessId is between 1 and 57, MenuId is positive
            // and IntDateTime is at least 20160101; for example, "5 7 30000000 2.5 h e" passes,
            // but "58 7 30000000 2.5 h e" is cleared.
            if (ProcessId <= 0 || MenuId <= 0 || ProcessId >= 58 || IntDateTime < 20160101) Clear();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ToDataString(string strProfileHash = "")
        {
            // A non-empty argument also overwrites the stored ProfileHash, so this call changes
            // the object.
            if (strProfileHash.Length > 0) ProfileHash = strProfileHash;
            // UsingSeconds is formatted with the current culture, the same culture double.TryParse
            // uses when reading it back.
            return string.Format("{0} {1} {2} {3} {4} {5}", ProcessId, MenuId, IntDateTime, UsingSeconds, ProfileHash, UsageEmail);
        }
    }
}
