/*
 * Encodes non-negative integers as upper-case base-36 text and back, and builds short time codes
 * from a DateTime. A code is either the seconds since the start of 2000 in six digits, or the
 * seconds within the day, half-day or hour in four or three digits. Each code method computes a
 * second count and hands it to ToBase36 with a minimum width. FromTimeCode reverses only the
 * six-digit form, through FromBase36 and the same base instant.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace TimeCode
{
    public class Base36Time
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static char ToDigitChar(long a)
		{
			// Values 10 to 35 map to 'A' to 'Z' and 0 to 9 map to '0' to '9', so 35 gives 'Z'.
			if (a >= 10)
			{
				return (char)('A' + (a - 10));
			}

			return (char)('0' + a);
		}

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static long FromDigitChar(char a)
		{
			// Every character below 'A' is read as a decimal digit and the rest as letters
			// counting from 10, so only upper-case letters round-trip with ToDigitChar.
			return (a < 'A') ? a - '0' : a - 'A' + 10;
		}

        //10進数を36進数に変換
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToBase36(long value10, int nLen = 1)
        {
            // Digits are appended least significant first and reversed after the loop. For 100 the
            // loop yields "S2" (28, then 2), which becomes "2S", and width 3 pads it to "02S".
            string strResult = "";

            //余りを取得し、Char変数に追加する
            long nWork = value10;
            // Zero never enters the loop body, so 0 yields an empty string before padding.
            while(true)
            {
                //最後のデータが0になっていました？
                if (0 == nWork)
                {
                    break;
                }

                //最後の余りを取得する
                long lastChar = nWork % 36;

                //末尾に追加する
                strResult = strResult + ToDigitChar(lastChar);

                //次の処理に渡す
                nWork = nWork / 36;
            }

            //文字回転
            char[] tmp = strResult.ToCharArray(); Array.Reverse(tmp); strResult = new string(tmp);

            //サイズ指定が無ければそのままリターン
            if (nLen <= 0)
            {
                return strResult;
            }

            //引数のサイズが充足するまで、左側に'0'を足す
            strResult = strResult.PadLeft(nLen, '0');

            return strResult;
        }

        //36進数を10進数に変換
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static long FromBase36(string strValue36)
        {
            // Leading zeros are trimmed and the text reversed so index 0 is the least significant
            // digit, and nMulNum grows by 36 per position. "02S" becomes "S2", giving 28 + 2*36 =
            // 100.
            long nMulNum = 1;
            long nResult = 0;
            long nWork = 0;

            //頭の'0'を削除
            strValue36 = strValue36.TrimStart(new char[]{'0'});
            //反転
            char[] tmp = strValue36.ToCharArray(); Array.Reverse(tmp); strValue36 = new string(tmp);

            //文字を順に取得して実行
            for (int i = 0; i< strValue36.Length; i++)
            {
                //文字の値を取得
                nWork = FromDigitChar(strValue36[i]);

                //数値に変換し、桁数を加算する
                nResult = nResult + (nWork * nMulNum);

                //桁数算出
                nMulNum = nMulNum * 36;

            }

            //戻す
            return nResult;
        }

        //日付変換系＝＝＝＝＝＝＞＞

        //必要最低時刻は、2000年1月1日0時0分0秒
        //座標として2000年1月1日からの差分秒を持つと考える
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToTimeCode(DateTime dtTime)
        {
            //委譲する
            return ToBase36((long)(dtTime - new DateTime(2000, 1, 1, 0, 0, 0)).TotalSeconds, 6);
        }

        //その日での秒座標を4桁で表記する
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToDaySecondsCode(DateTime dtTime)
        {
            // A day has at most 86399 seconds, below 36^4, so this fits in four digits.
            return ToBase36(dtTime.Hour * 60 * 60 + dtTime.Minute * 60 + dtTime.Second, 4);
        }

        //12時間毎に繰り返す秒座標を3桁で表記する
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToHalfDaySecondsCode(DateTime dtTime)
        {
            // Hour % 12 caps the count at 43199, below 36^3 = 46656, so three digits suffice.
            return ToBase36(dtTime.Hour % 12 * 60 * 60 + dtTime.Minute * 60 + dtTime.Second, 3);
        }

        //1時間毎に繰り返す秒座標を3桁で表記する
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToHourSecondsCode(DateTime dtTime)
        {
            return ToBase36(dtTime.Minute * 60 + dtTime.Second, 3);
        }

        //日付変換系(変換戻し)＝＝＝＝＝＝＞＞
        //上記のstrValue36を時刻に変換し返す
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DateTime FromTimeCode(string strValue36)
        {
            // Whole seconds are added back onto the same 2000 base instant, so any fraction
            // dropped by ToTimeCode stays lost.
            long n12Time;
            //時刻に変換
            n12Time = FromBase36(strValue36);

            //計算してリターン
            return (new DateTime(2000, 1, 1, 0, 0, 0)).AddSeconds(n12Time);
        }

        //直前のIDと異なるIDが得られるまで待って返す
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string NextOrderId(ref string strLastOrderId)
        {
            string strId;
            // ToTimeCode changes once per second, so this waits in 250 ms steps until the clock
            // passes the second already issued.
            while (true)
            {
                strId = ToTimeCode(DateTime.Now);

                //直前のIDと同じか？
                if (strLastOrderId != strId)
                {
                    break;
                }

                Thread.Sleep(250);
            }
            // Storing the new ID in the caller's variable makes the next call compare against it.
            strLastOrderId = strId;

            return strId;
        }
    }
}
