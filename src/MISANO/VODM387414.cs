/*
 * Accumulates per-process usage seconds into UsageData entries keyed by an integer period value
 * from VODM133380.VODM138285, and moves them to and from comma-separated text. VODM822236 is the
 * timing entry point: it credits the time since the last recorded activity, capped at 180 seconds,
 * through AddTime. VODM512650 must run beforehand to refresh _state, because VODM822236 skips
 * crediting when _state is VODM647844. The build and take-out methods look only at entries from
 * periods before, or up to, the current one, and they skip flagged entries and blank entries.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace MISANO
{
    public partial class VODM387414
    {
        /// <summary>
        /// Counts every AddTime call, including calls whose process or menu id is zero and so
        /// record nothing.
        /// </summary>
        private int _updateCount;
        public int VODM743614
        {
            [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 
_updateCount;         }
        /// <summary>
        /// Menu id from the last VODM822236 call that got past its early returns, or zero before
        /// that.
        /// </summary>
        private int _lastMenuId;
        private VODM628540 _state;
        public VODM628540 VODM655096
        {
            [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get => 
_state;         }
        private DateTime _lastActivity;
        /// <summary>
        /// Kept sorted by IntDateTime after parsing and building, but AddTime and VODM491536 append
        /// without sorting.
        /// </summary>
        private List<UsageData> _entries;
        public enum VODM628540
        {
            VODM879028 = 0,
            VODM836756 = 1,
            VODM647844 = 2,
            VODM810986 = 3
        }
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static VODM387414() { InitializeType(); }
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public VODM387414() {
InitializeRuntime();
_lastActivity = GetNow();
_entries = new List<UsageData>();
// The list must exist before ClearEntries runs, so the assignment above has to stay ahead of it.
DKN7WLKhT6TOTvFsMat(this);
ClearEntries();
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void VODM880545(
string value64, bool VODM662250 = true) {
// With the flag false, the parsed entries are added after the existing ones and nothing is merged,
// so duplicates can appear.
if (VODM662250) {ClearEntries(
);}
string decoded = VODM204497.DecodeBase64(value64, false);
VODM894934(decoded);
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void VODM894934(
string value) {
// Empty pieces are dropped, so "a,,b" yields two entries and an empty string adds none.
string[] inAppDataParameterSplit = 
value.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
for (int innerParameters = 0, _forLength = (inAppDataParameterSplit.Length); innerParameters <
 _forLength; ++innerParameters)
{
string inValue = inAppDataParameterSplit[innerParameters];
UsageData entry = (new UsageData());
entry.Parse(inValue); _entries.Add(entry);
}
SortByUid(_entries);
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string VODM736140(
string strVoleProfileGush) { return BuildString(false,strVoleProfileGush, false);}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string VODM048334() 
{ return BuildEncodedString(false, "", true); }
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private string BuildEncodedString(
bool showAll, string strVoleProfileGush, bool includeCurrent) {return VODM204497.EncodeBase64(BuildString(showAll, strVoleProfileGush, includeCurrent), 
false);}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private string BuildString(
bool showAll, string strVoleProfileGush, bool includeCurrent)
{ SortByUid(_entries);
StringBuilder sbRet = (new StringBuilder());
int currentUid = VODM133380.VODM138285(false);
for (int index = 0; index < _entries.Count; index++)
{
UsageData entry = _entries[index];
if (!showAll && entry.Flag) continue;
// Blank means process id zero with an empty profile hash and an empty email.
if (entry.ProcessId == 0 && entry.ProfileHash.Length == 0 && entry.UsageEmail.Length == 0) continue;
if (entry.IntDateTime > currentUid) continue;
if (includeCurrent || entry.IntDateTime != currentUid)
 sbRet.Append(string.Format(GetString(820078), entry.ToDataString(strVoleProfileGush)));
}
return sbRet.ToString();
}

[System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void ClearEntries() { 
_entries.Clear(); }
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void AddTime(
int nProcessId, int nMenuId, double nSeconds, string strVoleProfileGush, 
string strUsageEmail)
{
// Time goes to the entry with the same process id in the current period, even if its menu id
// differs, so the stored MenuId is whichever arrived first.
_updateCount++;
if (nProcessId != 0 && nMenuId != 0) {
int currentUid = VODM133380.VODM138285(false); int nIndex = -1;
for (int index = 0; index < _entries.Count; index++) if (_entries[index].ProcessId == nProcessId && _entries[
index].IntDateTime == currentUid) {nIndex = index;
break;}
if (nIndex != -1) _entries[nIndex].UsingSeconds += nSeconds;
else {
_entries.Add(new UsageData(nProcessId, nMenuId, currentUid, nSeconds, strVoleProfileGush, 
strUsageEmail));
}
}
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]private void SortByUid(
List<UsageData> lstUID) { lstUID.Sort((c1, c2) => c1.IntDateTime.CompareTo(c2.IntDateTime)
);}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public List<
UsageData> VODM722852() {return _entries;
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public List<
UsageData> VODM025768()
{List<UsageData> lstUID = new List<UsageData>();
foreach (var entry in _entries)
{bool found = false;
for (int index = 0; index < lstUID.Count; index++)
{UsageData oUid = lstUID[index];
// Entries with the same uid are merged by adding seconds into the first one found. That first
// entry is a copy, so the stored seconds in _entries stay as they are.
if (oUid.IntDateTime == entry.IntDateTime)
{oUid.UsingSeconds += entry.UsingSeconds;
found = true;}
}
if (!found)
{lstUID.Add(new UsageData(entry.ProcessId, entry.MenuId, entry.IntDateTime, entry.UsingSeconds, entry.ProfileHash, entry.UsageEmail));}
}

SortByUid(lstUID);return lstUID;}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void VODM491536(
List<UsageData> lstUID)
{
// Neither sorts nor merges, so a later AddTime may update any matching entry of the current
// period.
_entries.AddRange(lstUID);
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public List<
UsageData> VODM490904()
{
int currentUid = VODM133380.VODM138285(false);
List<UsageData> lstRet = new List<UsageData>();
// Removes and returns unflagged, non-blank entries from periods before the current one. index--
// offsets the shift caused by RemoveAt, so the following entry is still checked.
for (int index = 0; index < _entries.Count; index++) if (!_entries[index].
Flag) if (_entries[index].ProcessId != 0 || _entries[index].ProfileHash.Length != 0 ||
 _entries[index].UsageEmail.Length != 0) if (_entries[index].IntDateTime < currentUid)
 { lstRet.Add(_entries[index]); _entries.RemoveAt(index--); }
return lstRet;
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void VODM512650()
{TimeSpan tsDiff = GetElapsed(GetNow(), _lastActivity);
if (_lastMenuId == 34) {
if (tsDiff.TotalSeconds > 180) _state = VODM628540.VODM647844;
else {
tsDiff = GetElapsed(GetNow(), _lastActivity);
if (tsDiff.TotalSeconds > 60) _state = VODM628540.VODM836756;
else _state = VODM628540.VODM810986;
}
} else {
if (tsDiff.TotalSeconds > 180) _state = VODM628540.VODM647844;
else {
tsDiff = GetElapsed(GetNow(), _lastActivity);
if (tsDiff.TotalSeconds > 60) _state = VODM628540.VODM836756;
else _state = VODM628540.VODM879028;
}
}
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public void VODM822236(
int nProcessId, int nMenuId, string strVoleProfileGash, string strUsageEmail)
{
if (nMenuId == 0) { return; }
double seconds = 0d;
// In state VODM647844 no time is credited, but the menu and activity stamp are still reset below.
if (_state != VODM628540.VODM647844) {
TimeSpan idleTime = GetElapsed(GetNow(), _lastActivity);
// A gap of 250 seconds credits 180. A gap under one second, including a negative one after the
// clock moves back, returns without updating the stamp, so that time carries into the next call.
seconds = Math.Min(idleTime.TotalSeconds, 180);
if (seconds < 1) { return; }
// The time is booked under the incoming process and menu, not the previous one. Nothing is booked
// on the first call, while _lastMenuId is still zero.
if (_lastMenuId == nMenuId || _lastMenuId > 0) AddTime(nProcessId, nMenuId, seconds, strVoleProfileGash, 
strUsageEmail);
seconds = 0d;
}
_lastMenuId = nMenuId;
_lastActivity = GetNow();
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public double VODM720050(
int nProcessId = 0, int nMenuId = 0)
{
double nRet = 0;
for (int index = 0; index < _entries.Count; index++)
{
// A zero argument turns off that filter, so calling with both left at their defaults sums every
// entry.
if (nProcessId != 0 && _entries[index].ProcessId != nProcessId) { continue; }
if (nMenuId != 0 && _entries[index].MenuId != nMenuId) { continue; }
nRet += _entries[index].UsingSeconds;
}
return nRet;
}
        [System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]public string VODM614366(
int nProcessId = 0, int nMenuId = 0) { return VODM133380.SecondsToTimeText((int)VODM720050(nProcessId, nMenuId), false);
 }
[System.Runtime.CompilerServices.MethodImpl(
System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void InitializeRuntime(
) { PLQ2lDin6uaxoe98mtc.R9vwoMi7H8mKYZJpBKR.Pl16RO3zqRyet(); }

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.DateTime GetNow() { 
// Local time, so daylight-saving changes shift the computed gaps.
return DateTime.Now; }

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static string GetString(
int id) { return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id); }

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static System.TimeSpan GetElapsed(
System.DateTime later, System.DateTime earlier) { return later - earlier; }

[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]internal static void InitializeType(
) { fYFuNPiJFy6EoD1Js3p.F9TNDriFeapeotgXJpA.kLjw4iIsCLsZtxc4lksN0j(); }

    }
}
