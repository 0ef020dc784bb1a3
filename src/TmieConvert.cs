using System;
using System.Text;

namespace UCAnimalHeat
{
    /// <summary>
    /// Spells "H:M" clock times in Chinese characters.
    /// </summary>
    public class TmieConvert
    {

        private static TmieConvert m_DateConvert = null;

        private TmieConvert()
        {
            strChinese = new char[] { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九', '十' };
        }

        private char[] strChinese;

        /// <summary>
        /// Created on first access and reused after that; there is no locking.
        /// </summary>
        public static TmieConvert Instance
        {
            get
            {
                if (m_DateConvert == null)
                    m_DateConvert = new TmieConvert();
                return m_DateConvert;
            }
        }
       
        /// <summary>
        /// Examples: "14:05" gives "十四时五分", "20:30" gives "二十时三十分", and "0:00" gives "零时零分". If the
        /// pattern does not match, the input is returned unchanged.
        /// </summary>
        public string TimeToChinese(string time)
        {
            string Pattern = @"(((0?[0-9])|([1-2][0-3]))\:([0-5]?[0-9])((\s)|(\:([0-5]?[0-9])))?)?$";
            
            if (System.Text.RegularExpressions.Regex.Match(time, Pattern).Length != 0)
            {
                //如果时间格式正确，进行转换
                System.Text.StringBuilder sbTime = new System.Text.StringBuilder();
                string[] strTimeTemp = time.Split(':');
                // Tens digit 1 writes only "十", so 10–19 read "十…" rather than "一十…".
                int jj = Convert.ToInt32(strTimeTemp[0]);
                int iHour = jj / 10;
                int iHour1 = jj % 10;
                // A zero value is written as "零"; otherwise a units digit of 0 is left out, so 20
                // becomes "二十".
                if (jj == 0)
                    sbTime.Append(strChinese[jj]);
                if (iHour > 1)
                    sbTime.Append(strChinese[iHour]);
                if (iHour > 0)
                    sbTime.Append(strChinese[10]);
                if (iHour1 != 0)
                    sbTime.Append(strChinese[iHour1]);
                sbTime.Append("时");
                // Needs a part after ':'. Any seconds part is ignored.
                int i = int.Parse(strTimeTemp[1]);
                int iMinute = i / 10;
                int iMinute1 = i % 10;
                if (i == 0)
                    sbTime.Append(strChinese[i]);
                if (iMinute > 1)
                    sbTime.Append(strChinese[iMinute]);
                if (iMinute > 0)
                    sbTime.Append(strChinese[10]);
                if (iMinute1 != 0)
                    sbTime.Append(strChinese[iMinute1]);
                sbTime.Append("分");
                return sbTime.ToString();
            }
            else
            {
                //如果格式不正确，返回原字符串
                return time;
            }


        }
    }
}
