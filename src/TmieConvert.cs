/*
 * Converts an hour:minute string into Chinese numerals followed by 时 and 分, using one shared
 * instance that is created lazily. A string with no time at its end comes back unchanged. Instance
 * builds the object on first access, without locking.
 */
using System;
using System.Text;

namespace UCAnimalHeat
{
    public class TmieConvert
    {

        private static TmieConvert m_Instance = null;

        private TmieConvert()
        {
            // Indexes 0 to 9 are the digits and index 10 is the character for ten.
            strChinese = new char[] { '零', '一', '二', '三', '四', '五', '六', '七', '八', '九', '十' };
        }

        private char[] strChinese;

        public static TmieConvert Instance
        {
            get
            {
                if (m_Instance == null)
                    m_Instance = new TmieConvert();
                return m_Instance;
            }
        }
       
        public string TimeToChinese(string time)
        {
            // The time group is optional and only the end is anchored, so a non-empty match means
            // some suffix of the string reads as a time; an empty match means none did.
            string Pattern = @"(((0?[0-9])|([1-2][0-3]))\:([0-5]?[0-9])((\s)|(\:([0-5]?[0-9])))?)?$";
            
            if (System.Text.RegularExpressions.Regex.Match(time, Pattern).Length != 0)
            {
                //如果时间格式正确，进行转换
                System.Text.StringBuilder sbTime = new System.Text.StringBuilder();
                string[] timeParts = time.Split(':');
                // Only the first two colon parts are used, so any seconds are dropped. Example
                // "21:05": tens 2 gives 二十, units 1 gives 一, and the minute gives 五, yielding
                // "二十一时五分". A tens digit of 1 writes just 十, and zero writes 零.
                int hour = Convert.ToInt32(timeParts[0]);
                int hourTens = hour / 10;
                int hourUnits = hour % 10;
                if (hour == 0)
                    sbTime.Append(strChinese[hour]);
                if (hourTens > 1)
                    sbTime.Append(strChinese[hourTens]);
                if (hourTens > 0)
                    sbTime.Append(strChinese[10]);
                if (hourUnits != 0)
                    sbTime.Append(strChinese[hourUnits]);
                sbTime.Append("时");
                int minute = int.Parse(timeParts[1]);
                int minuteTens = minute / 10;
                int minuteUnits = minute % 10;
                if (minute == 0)
                    sbTime.Append(strChinese[minute]);
                if (minuteTens > 1)
                    sbTime.Append(strChinese[minuteTens]);
                if (minuteTens > 0)
                    sbTime.Append(strChinese[10]);
                if (minuteUnits != 0)
                    sbTime.Append(strChinese[minuteUnits]);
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
