/*
 * Holds an ordered list of MeetingParticipant objects and turns it to and from a delimited text
 * form, which may start with an eight-character head. Parse and ParseWithHeader clear the list and
 * rebuild it by splitting the input on vertical-tab characters and passing each piece to
 * MeetingParticipant.Parse. ToDataString and ToDataStringWithHeader go the other way, appending
 * each participant's ToDataString followed by a separator fetched through GetText. The lookup
 * methods scan the list in order and act on the first participant whose Number, HID, name or
 * VODM651109 matches.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace MISANO
{
    public class MeetingParticipantList
    {
        private string m_strHead;

        /// <summary>
        /// Can be set to null through Participants; only the HID-based lookups guard against that,
        /// and the other methods would throw NullReferenceException.
        /// </summary>
        private List<MeetingParticipant> m_lstMember;

        public MeetingParticipant VODM489279;

        public string VODM769748
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_strHead;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_strHead = value;
            }
        }

        public List<MeetingParticipant> Participants
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return m_lstMember;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_lstMember = value;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MeetingParticipantList()
        {
            m_strHead = string.Empty;
            m_lstMember = new List<MeetingParticipant>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Parse(string strValue)
        {
            // Clearing first means the list reflects only this input, so calling Parse twice does
            // not accumulate participants.
            m_lstMember.Clear();
            // RemoveEmptyEntries drops the gaps left by adjacent or trailing separators, so
            // "a\vb\v" yields two participants rather than three. A null strValue throws here.
            string[] array = strValue.Split(new char[]
            {
                '\u000b'
            }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i];
                MeetingParticipant member = new MeetingParticipant();
                member.Parse(text);
                m_lstMember.Add(member);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToDataString()
        {
            string text = string.Empty;
            foreach (MeetingParticipant current in m_lstMember)
            {
                // Every participant, including the last, is followed by the separator, so the
                // output ends with one.
                text = text + current.ToDataString() + GetText(825116);
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ParseWithHeader(string strValue)
        {
            m_lstMember.Clear();
            // Input shorter than eight characters makes Substring throw
            // ArgumentOutOfRangeException before the list is rebuilt, though the list has already
            // been cleared.
            m_strHead = strValue.Substring(0, 8);
            strValue = strValue.Substring(8);
            string[] array = strValue.Split(new char[]
            {
                '\u000b'
            }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < array.Length; i++)
            {
                string text = array[i];
                MeetingParticipant member = new MeetingParticipant();
                member.Parse(text);
                m_lstMember.Add(member);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ToDataStringWithHeader()
        {
            // PadRight only lengthens, so a short head is space-filled to eight characters, while
            // a head longer than eight is written whole.
            string text = m_strHead.PadRight(8);
            foreach (MeetingParticipant current in m_lstMember)
            {
                text = text + current.ToDataString() + GetText(825116);
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string FormatMember(int nMemberIndex)
        {
            string text = string.Empty;
            foreach (MeetingParticipant current in m_lstMember)
            {
                // Only the first participant with this Number is formatted; if none matches, the
                // result stays empty.
                if (current.Number != nMemberIndex)
                {
                    continue;
                }
                text = string.Format(GetText(825018), nMemberIndex, current.ParticipantName);
                break;
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string FormatMember(List<int> lstMemberIndex)
        {
            string text = string.Empty;
            foreach (int current in lstMemberIndex)
            {
                // The separator is appended even when FormatMember returns empty for an unknown
                // index, so indexes {1, 9} with no member 9 still give two separators.
                text = text + this.FormatMember(current) + GetText(825122);
            }
            if (text.Length > 0)
            {
                // Removes the last two characters, which drops the trailing separator only when
                // that separator is exactly two characters long.
                text = text.Substring(0, text.Length - 2);
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MeetingParticipant VODM971341(string strUid)
        {
            for (int i = 0; i < m_lstMember.Count; i++)
            {
                MeetingParticipant member = m_lstMember[i];
                if (member.VODM651109 == strUid)
                {
                    return member;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MeetingParticipant FindByName(string strName)
        {
            for (int i = 0; i < m_lstMember.Count; i++)
            {
                MeetingParticipant member = m_lstMember[i];
                if (member.ParticipantName == strName)
                {
                    return member;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetHID(int nMemberIndex)
        {
            for (int i = 0; i < m_lstMember.Count; i++)
            {
                MeetingParticipant member = m_lstMember[i];
                if (member.Number == nMemberIndex)
                {
                    return member.HID;
                }
            }
            return string.Empty;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool VODM590910(string strCurHID)
        {
            // A null list yields true, while a non-null list with no matching HID yields false.
            if (m_lstMember == null)
            {
                return true;
            }
            for (int i = 0; i < m_lstMember.Count; i++)
            {
                MeetingParticipant member = m_lstMember[i];
                if (member.HID == strCurHID)
                {
                    // Only the first participant with this HID is checked; its Number must equal
                    // 1.
                    return member.Number == 1;
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetNumber(string strCurHID)
        {
            if (m_lstMember == null)
            {
                // -1 is returned both for a null list and for an HID that no participant has.
                return -1;
            }
            for (int i = 0; i < m_lstMember.Count; i++)
            {
                MeetingParticipant member = m_lstMember[i];
                if (member.HID == strCurHID)
                {
                    return member.Number;
                }
            }
            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MeetingParticipant FindByHID(string strCurHID)
        {
            if (m_lstMember == null)
            {
                return null;
            }
            for (int i = 0; i < m_lstMember.Count; i++)
            {
                MeetingParticipant member = m_lstMember[i];
                if (member.HID == strCurHID)
                {
                    return member;
                }
            }
            return null;
        }

        /// <summary>
        /// Every separator and format string used above comes from this lookup by numeric id.
        /// </summary>
        private static string GetText(int id)
        {
            return (string)SOKsFPiQc3Pf4yZtCZd.J0Ux77i5VTgqPBRcZyS.n0d9OTpnxh(id);
        }
    }
}
