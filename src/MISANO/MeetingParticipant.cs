namespace MISANO
{
  /// <summary>부속 회의 참가자 정보.</summary>
  public class MeetingParticipant
  {
    #region 참가자 유형

    /// <summary>참가자 유형</summary>
    public enum ParticipantType
    {
      Host  // 회의주관
      ,
      Speaker  // 발언자
      ,
      Discussant  // 토론자(발언 가능)
      ,
      Listener  // 청취자(발언 불가능)
    }

    #endregion

    #region 내부 변수

    bool hasSpoken = false;          // 발언을 했었는지 여부.
    int speakCount = 0;               // 발언 횟수.
    string VODM761880 = string.Empty; // 자료 파일 이름.
    int pageCount = 0;               // 자료 페이지 수.
    int number = 0;               // 고유 번호. 객체 생성 순서에 따라 순차적으로 부여된다.
    int memberType = 0;               // 참가자 유형
    long authority = 0;              // 각종 권한
    string name = string.Empty; // 이름
    string cellPhone = string.Empty; // 핸드폰 번호
    string email = string.Empty; // 이메일
    string VODM482169 = string.Empty; // 사용자 고유번호(HDAC ID)
    System.DateTime lastUsed = System.DateTime.MinValue; // 마지막 사용 일시.

    #endregion

    #region 기본 생성자

    /// <summary>기본 생성자.</summary>
    public MeetingParticipant()
    {
    }

    #endregion

    #region 생성자

    /// <summary>
    /// 생성자.
    /// </summary>
    /// <param name="nMemberIndex"></param>
    /// <param name="nMemberType"></param>
    /// <param name="lMemeberAuthority"></param>
    /// <param name="strName"></param>
    /// <param name="strEmail"></param>
    /// <param name="strCellPhone"></param>
    /// <param name="strHID"></param>
    /// <param name="dtActive"></param>
    public MeetingParticipant(
       int nMemberIndex
    , int nMemberType
    , long lMemeberAuthority
    , string strName
    , string strEmail
    , string strCellPhone
    , string strHID
    , System.DateTime dtActive
    )
    {
      // 초기화
      Clear();

      // The reset has already run, so the speaking flag, count and handout data start cleared;
      // only the given fields are set.
      number = nMemberIndex;
      memberType = nMemberType;
      authority = lMemeberAuthority;
      name = strName;
      email = strEmail;
      cellPhone = strCellPhone;
      VODM482169 = strHID;
      lastUsed = dtActive;
    }

    #endregion

    #region MeetingParticipant

    /// <summary>
    /// 파일에서 읽은 문자열로 회의 참가자 정보를 설정
    /// </summary>
    /// <param name="strValue">
    /// {자료 페이지 수},{회의참가자 번호},{회의참가자 유형},{회의참가자 권한값},
    /// {회의참가자이름},{회의참가자 핸드폰번호},{회의참가자 이메일},
    /// {HID},{마지막사용일시15자리}
    /// </param>
    public void Parse(string strValue)
    {
      // 초기화
      Clear();

      // 분리
      string[] saTemp = strValue.Split('\t');
      // The field count selects the layout: 4 is name, e-mail, user id and time; 6 is number,
      // name, (skipped), e-mail, user id and time; 9 is the full layout that the text writer
      // produces. Any other count leaves the record as just cleared.
      if (saTemp.Length == 4)
      {
        // The 4-field layout carries no number, so it is set to 0, the same value the reset
        // already gave.
        number = 0;
        name = saTemp[0];
        email = saTemp[1];
        VODM482169 = saTemp[2];
        lastUsed = Base62Time.FromTimeCode(saTemp[3]);
      }
      else if (saTemp.Length == 6)
      {
        // Numeric fields use int.Parse and long.Parse, so a non-numeric field throws
        // FormatException after the reset, leaving the record partly filled.
        number = int.Parse(saTemp[0]);
        name = saTemp[1];
        // Index 2 of this layout is never read, so the phone stays empty.
        email = saTemp[3];
        VODM482169 = saTemp[4];
        lastUsed = Base62Time.FromTimeCode(saTemp[5]);
      }
      else if (saTemp.Length == 9)
      {
        // The order here must match the text writer, or a written line will not read back into the
        // same fields.
        pageCount = int.Parse(saTemp[0]);
        number = int.Parse(saTemp[1]);
        memberType = int.Parse(saTemp[2]);
        authority = long.Parse(saTemp[3]);
        name = saTemp[4];
        cellPhone = saTemp[5];
        email = saTemp[6];
        VODM482169 = saTemp[7];
        lastUsed = Base62Time.FromTimeCode(saTemp[8]);
      }
    }

    #endregion

    #region ToDataString

    /// <summary>회의 참가자 정보를 파일에 쓰기 위해 문자열 변경</summary>
    /// <returns>회의 참가자 정보를 파일에 쓰기 위해 문자열 변경</returns>
    public string ToDataString()
    {
      // 순서
      //
      // {자료 페이지 수}
      // {회의참가자 번호}
      // {회의참가자 유형}
      // {회의참가자 권한값}
      // {회의참가자 이름}
      // {회의참가자 핸드폰번호}
      // {회의참가자 이메일}
      // {HID}
      // {마지막사용일시15자리}
      return string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t{6}\t{7}\t{8}"
        , PageCount
        , Number
        , MemberType
        , Authority
        , ParticipantName
        , CellPhone
        , Email
        , HID
        , Base62Time.ToTimeCode(LastUsed));
    }

    #endregion

    #region empty_data

    /// <summary>데이터를 초기화한다.</summary>
    public void Clear()
    {
      // Both constructors and the text reader call this first, so any field a layout does not
      // supply ends as false, 0, empty or DateTime.MinValue.
      hasSpoken = false;
      speakCount = 0;

      VODM761880 = string.Empty;
      pageCount = 0;

      Number = 0;
      MemberType = 0;
      Authority = 0;

      ParticipantName = string.Empty; // 이름
      CellPhone = string.Empty; // 핸드폰
      Email = string.Empty; // 이메일
      HID = string.Empty; // HID

      LastUsed = System.DateTime.MinValue; // 마지막 사용 일시
    }

    #endregion

    #region Clone

    /// <summary>복사생성자.</summary>
    public MeetingParticipant Clone()
    {
      // A new object already holds the default values, so no reset is needed. All twelve stored
      // values are copied, including the speaking and handout data.
      return new MeetingParticipant()
      {
        HasSpoken = hasSpoken,

        SpeakCount = speakCount,

        VODM761880 = VODM761880,

        pageCount = pageCount,

        Number = Number,

        MemberType = MemberType,

        Authority = Authority,

        ParticipantName = ParticipantName,

        CellPhone = CellPhone,

        Email = Email,

        HID = HID,

        LastUsed = LastUsed
      };
    }

    #endregion

    #region is_same

    /// <summary>
    /// 다른 객체와 내용이 같은지 확인
    /// </summary>
    /// <param name="rui"></param>
    /// <returns></returns>
    public bool IsSame(MeetingParticipant rui)
    {
      // rui must not be null, or the first access throws NullReferenceException. Strings compare
      // by value, and the time compares by its ticks.
      if (HasSpoken != rui.HasSpoken) return false;
      if (SpeakCount != rui.SpeakCount) return false;
      if (VODM769748 != rui.VODM769748) return false;
      if (PageCount != rui.PageCount) return false;
      if (Number != rui.Number) return false;
      if (MemberType != rui.MemberType) return false;
      if (Authority != rui.Authority) return false;
      if (ParticipantName != rui.ParticipantName) return false;
      if (CellPhone != rui.CellPhone) return false;
      if (Email != rui.Email) return false;
      if (HID != rui.HID) return false;
      if (LastUsed != rui.LastUsed) return false;

      return true;
    }

    #endregion

    #region 속성

    /// <summary>발언을 했었는지 여부.</summary>
    public bool HasSpoken
    {
      get
      {
        return hasSpoken;
      }
      set
      {
        hasSpoken = value;
      }
    }

    /// <summary>발언 횟수.</summary>
    public int SpeakCount
    {
      get
      {
        return speakCount;
      }
      set
      {
        speakCount = value;
      }
    }

    /// <summary>자료 파일 이름.</summary>
    public string VODM769748
    {
      get
      {
        return VODM761880;
      }
      set
      {
        VODM761880 = value;
      }
    }

    /// <summary>자료 파일 이름. (확장자 제거됨)</summary>
    public string VODM651109
    {
      get
      {
        // The helper receives both the file name and the user id.
        return VODM532119.VODM550946(VODM761880, VODM482169);
      }
    }

    /// <summary>자료 페이지 수.</summary>
    public int PageCount
    {
      get
      {
        return pageCount;
      }
      set
      {
        pageCount = value;
      }
    }

    /// <summary>고유 번호. 객체 생성 순서에 따라 순차적으로 부여된다.</summary>
    public int Number
    {
      get
      {
        return number;
      }
      set
      {
        number = value;
      }
    }

    /// <summary>참가자 유형</summary>
    public int MemberType
    {
      get
      {
        return memberType;
      }
      set
      {
        memberType = value;
      }
    }

    /// <summary>각종 권한 비트</summary>
    public long Authority
    {
      get
      {
        return authority;
      }
      set
      {
        authority = value;
      }
    }

    /// <summary>고유 번호와 이름</summary>
    public string NumberAndName
    {
      get
      {
        return string.Format("{0} ({1})", number, name);
      }
      set
      {
        // Without "(" the whole text is read as hexadecimal, so "1A" gives number 26 and an empty
        // name. With "(" the part before it is read as decimal, and everything after it, less one
        // closing ")", becomes the name.
        string strTemp = value.Trim();
        int nLen = strTemp.IndexOf("(");
        if (nLen == -1)
        {
          number = System.Convert.ToInt32(strTemp, 16);
          name = string.Empty;
        }
        else
        {
          // int.Parse accepts the trailing space that the getter puts before "(", so "12 (x" gives
          // number 12.
          number = int.Parse(strTemp.Substring(0, nLen));
          string strName = strTemp.Substring(nLen + 1);
          name = strName.EndsWith(")") ? strName.Substring(0, strName.Length - 1) : strName;
        }
      }
    }

    /// <summary>이름</summary>
    public string ParticipantName
    {
      get
      {
        return name;
      }
      set
      {
        name = value;
      }
    }

    /// <summary>핸드폰 번호</summary>
    public string CellPhone
    {
      get
      {
        return cellPhone;
      }
      set
      {
        cellPhone = value;
      }
    }

    /// <summary>이메일</summary>
    public string Email
    {
      get
      {
        return email;
      }
      set
      {
        email = value;
      }
    }

    /// <summary>사용자 고유번호(HDAC ID)</summary>
    public string HID
    {
      get
      {
        return VODM482169;
      }
      set
      {
        VODM482169 = value;
      }
    }

    /// <summary>마지막 사용 일시.</summary>
    public System.DateTime LastUsed
    {
      get
      {
        return lastUsed;
      }
      set
      {
        lastUsed = value;
      }
    }

    #endregion
  }
}
