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

    bool VODM206986 = false;          // 발언을 했었는지 여부.
    int VODM465006 = 0;               // 발언 횟수.
    string VODM761880 = string.Empty; // 자료 파일 이름.
    int VODM637159 = 0;               // 자료 페이지 수.
    int VODM630145 = 0;               // 고유 번호. 객체 생성 순서에 따라 순차적으로 부여된다.
    int VODM769077 = 0;               // 참가자 유형
    long VODM608972 = 0;              // 각종 권한
    string VODM916790 = string.Empty; // 이름
    string VODM908190 = string.Empty; // 핸드폰 번호
    string VODM934233 = string.Empty; // 이메일
    string VODM482169 = string.Empty; // 사용자 고유번호(HDAC ID)
    System.DateTime VODM192274 = System.DateTime.MinValue; // 마지막 사용 일시.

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
      VODM630145 = nMemberIndex;
      VODM769077 = nMemberType;
      VODM608972 = lMemeberAuthority;
      VODM916790 = strName;
      VODM934233 = strEmail;
      VODM908190 = strCellPhone;
      VODM482169 = strHID;
      VODM192274 = dtActive;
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
        VODM630145 = 0;
        VODM916790 = saTemp[0];
        VODM934233 = saTemp[1];
        VODM482169 = saTemp[2];
        VODM192274 = Base62Time.FromTimeCode(saTemp[3]);
      }
      else if (saTemp.Length == 6)
      {
        // Numeric fields use int.Parse and long.Parse, so a non-numeric field throws
        // FormatException after the reset, leaving the record partly filled.
        VODM630145 = int.Parse(saTemp[0]);
        VODM916790 = saTemp[1];
        // Index 2 of this layout is never read, so the phone stays empty.
        VODM934233 = saTemp[3];
        VODM482169 = saTemp[4];
        VODM192274 = Base62Time.FromTimeCode(saTemp[5]);
      }
      else if (saTemp.Length == 9)
      {
        // The order here must match the text writer, or a written line will not read back into the
        // same fields.
        VODM637159 = int.Parse(saTemp[0]);
        VODM630145 = int.Parse(saTemp[1]);
        VODM769077 = int.Parse(saTemp[2]);
        VODM608972 = long.Parse(saTemp[3]);
        VODM916790 = saTemp[4];
        VODM908190 = saTemp[5];
        VODM934233 = saTemp[6];
        VODM482169 = saTemp[7];
        VODM192274 = Base62Time.FromTimeCode(saTemp[8]);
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
        , VODM582777
        , Number
        , VODM442992
        , VODM776712
        , ParticipantName
        , VODM213206
        , VODM443938
        , HID
        , Base62Time.ToTimeCode(VODM034254));
    }

    #endregion

    #region empty_data

    /// <summary>데이터를 초기화한다.</summary>
    public void Clear()
    {
      // Both constructors and the text reader call this first, so any field a layout does not
      // supply ends as false, 0, empty or DateTime.MinValue.
      VODM206986 = false;
      VODM465006 = 0;

      VODM761880 = string.Empty;
      VODM637159 = 0;

      Number = 0;
      VODM442992 = 0;
      VODM776712 = 0;

      ParticipantName = string.Empty; // 이름
      VODM213206 = string.Empty; // 핸드폰
      VODM443938 = string.Empty; // 이메일
      HID = string.Empty; // HID

      VODM034254 = System.DateTime.MinValue; // 마지막 사용 일시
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
        VODM850989 = VODM206986,

        VODM318243 = VODM465006,

        VODM761880 = VODM761880,

        VODM637159 = VODM637159,

        Number = Number,

        VODM442992 = VODM442992,

        VODM776712 = VODM776712,

        ParticipantName = ParticipantName,

        VODM213206 = VODM213206,

        VODM443938 = VODM443938,

        HID = HID,

        VODM034254 = VODM034254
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
      if (VODM850989 != rui.VODM850989) return false;
      if (VODM318243 != rui.VODM318243) return false;
      if (VODM769748 != rui.VODM769748) return false;
      if (VODM582777 != rui.VODM582777) return false;
      if (Number != rui.Number) return false;
      if (VODM442992 != rui.VODM442992) return false;
      if (VODM776712 != rui.VODM776712) return false;
      if (ParticipantName != rui.ParticipantName) return false;
      if (VODM213206 != rui.VODM213206) return false;
      if (VODM443938 != rui.VODM443938) return false;
      if (HID != rui.HID) return false;
      if (VODM034254 != rui.VODM034254) return false;

      return true;
    }

    #endregion

    #region 속성

    /// <summary>발언을 했었는지 여부.</summary>
    public bool VODM850989
    {
      get
      {
        return VODM206986;
      }
      set
      {
        VODM206986 = value;
      }
    }

    /// <summary>발언 횟수.</summary>
    public int VODM318243
    {
      get
      {
        return VODM465006;
      }
      set
      {
        VODM465006 = value;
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
    public int VODM582777
    {
      get
      {
        return VODM637159;
      }
      set
      {
        VODM637159 = value;
      }
    }

    /// <summary>고유 번호. 객체 생성 순서에 따라 순차적으로 부여된다.</summary>
    public int Number
    {
      get
      {
        return VODM630145;
      }
      set
      {
        VODM630145 = value;
      }
    }

    /// <summary>참가자 유형</summary>
    public int VODM442992
    {
      get
      {
        return VODM769077;
      }
      set
      {
        VODM769077 = value;
      }
    }

    /// <summary>각종 권한 비트</summary>
    public long VODM776712
    {
      get
      {
        return VODM608972;
      }
      set
      {
        VODM608972 = value;
      }
    }

    /// <summary>고유 번호와 이름</summary>
    public string VODM966118
    {
      get
      {
        return string.Format("{0} ({1})", VODM630145, VODM916790);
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
          VODM630145 = System.Convert.ToInt32(strTemp, 16);
          VODM916790 = string.Empty;
        }
        else
        {
          // int.Parse accepts the trailing space that the getter puts before "(", so "12 (x" gives
          // number 12.
          VODM630145 = int.Parse(strTemp.Substring(0, nLen));
          string strName = strTemp.Substring(nLen + 1);
          VODM916790 = strName.EndsWith(")") ? strName.Substring(0, strName.Length - 1) : strName;
        }
      }
    }

    /// <summary>이름</summary>
    public string ParticipantName
    {
      get
      {
        return VODM916790;
      }
      set
      {
        VODM916790 = value;
      }
    }

    /// <summary>핸드폰 번호</summary>
    public string VODM213206
    {
      get
      {
        return VODM908190;
      }
      set
      {
        VODM908190 = value;
      }
    }

    /// <summary>이메일</summary>
    public string VODM443938
    {
      get
      {
        return VODM934233;
      }
      set
      {
        VODM934233 = value;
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
    public System.DateTime VODM034254
    {
      get
      {
        return VODM192274;
      }
      set
      {
        VODM192274 = value;
      }
    }

    #endregion
  }
}
