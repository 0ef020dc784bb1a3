/*
 * Builds the caption for one patient event on the temperature chart, such as admission, discharge,
 * transfer or death. It keeps that caption in public fields together with the raw time and the
 * stay length. The constructor maps the InHisType to a Chinese label and turns the clock time into
 * Chinese characters through the shared TmieConvert instance. It then joins label and time in an
 * order chosen by systemParam and the event type. A time longer than eight characters is read as
 * two parts joined by '_': the first part is converted and the second is used as is.
 */
using System;

namespace UCAnimalHeat
{
    /// <summary>
    /// 病人信息类
    /// </summary>
    public class InHisTimeInfo
    {
        /// <summary>
        /// 入院出院类型标识
        /// </summary>
        public string DateMark;
        /// <summary>
        /// 入院出院时间
        /// </summary>
        public string Time;
        /// <summary>
        /// 入院出院天数
        /// </summary>
        public int InHospitalDays;
        private bool display = false;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="type">类型</param>
        /// <param name="time">时间</param>
        /// <param name="inHospitalDays">入院天数</param>
        /// <param name="systemParam">体温单配置项</param>
        /// <param name="verticalLine">是否画竖线</param>
        /// <param name="display">是否时间拆分显示</param>
        /// <param name="noTime">是否只显示文字</param>
        public InHisTimeInfo(InHisType type, string time, int inHospitalDays, int systemParam, bool verticalLine, bool display, bool noTime)
        {
            this.display = display;
            string inHisType = "";           
            string tempType = "";
            switch (type)
            {
                case InHisType.In:
                    inHisType = "入院";
                    tempType = "入院";
                    break;
                case InHisType.Out:
                    inHisType = "出院";
                    tempType = "出院";
                    break;
                case InHisType.Die:
                    inHisType = "死亡";
                    tempType = "死亡";
                    break;
                case InHisType.TurnIn:
                    inHisType = "转入";
                    tempType = "转入";
                    break;
                case InHisType.TurnOut:
                    inHisType = "转出";
                    tempType = "转出";
                    break;
                case InHisType.Operation:
                    inHisType = "手术";
                    tempType = "手术";
                    break;
                case InHisType.ChildBirth:
                    inHisType = "分娩";
                    tempType = "分娩";
                    break;
                case InHisType.ExchangeIn:
                    inHisType = "换入";
                    tempType = "换入";
                    break;
                case InHisType.Birth:
                    inHisType = "出生";
                    tempType = "出生";
                    break;
            }
            // The '||' goes only into inHisType; tempType stays bare, so the noTime result never
            // shows it.
            if ((type == InHisType.In || type == InHisType.Out) && verticalLine)
            {
                inHisType += "||";
            }
            string time1 = "";
            string time2 = "";
            // The length test decides the format: "08:30" has five characters and is converted
            // whole, while a longer string is split at '_'.
            if (time.Length > 8)
            {
                time1 = ConvertTimeToChinese(time.Split('_')[0], display);
                time2 = time.Split('_')[1];
            }
            else
            {
                time1 = ConvertTimeToChinese(time, display);
            }

            // Operation always shows only the label with no time, and so does Out when systemParam
            // is 3.
            if (type == InHisType.Operation || (systemParam == 3 && type == InHisType.Out))
            {
                DateMark = inHisType;
            }
            else
            {
                bool showMark = true;
                if (type == InHisType.TurnIn
                    || type == InHisType.TurnOut
                    || type == InHisType.Out
                    || type == InHisType.ChildBirth
                    || type == InHisType.In
                    || type == InHisType.Birth)
                {
                    // For these six types, systemParam 1 or 4 sends them to the label-plus-time
                    // branch below, which also keeps only the second time part in Time.
                    showMark = systemParam != 1 && !(systemParam == 4);
                }

                if (!showMark)
                {
                    // Here and in the Die branch, the Time field receives only the part after '_';
                    // the other branches keep the whole string.
                    if (time.Length > 8)
                    {
                        time = time2;
                    }
                    DateMark = inHisType + time1;
                }
                else if (type == InHisType.ExchangeIn && systemParam == 1)
                {
                    if (time.Length > 8)
                    {
                        DateMark = time2;
                    }
                    else
                    {
                        DateMark = time1 + inHisType;
                    }
                }
                else if (type == InHisType.Die)
                {
                    if (time.Length > 8)
                    {
                        time = time2;
                    }
                    // Example: Die with "08:30" gives time1 "八时三十分" and DateMark "死亡于八时三十分".
                    DateMark = inHisType + "于" + time1;
                }
                else
                {
                    DateMark = inHisType + time1;
                }
            }
            Time = time;
            InHospitalDays = inHospitalDays;
            // noTime overrides every branch above with the label alone, without '||'.
            if (noTime)
            {
                DateMark = tempType;
            }
        }

        /// <summary>
        /// With display set, a zero-minute result loses its "零分": "10:00" becomes "十时零分" and then
        /// "十时".
        /// </summary>
        private string ConvertTimeToChinese(string time, bool display)
        {
            string s = TmieConvert.Instance.TimeToChinese(time);
            if (display && s.Contains("零分"))
                s = s.Replace("零分", "");
            return s;
        }
    }
}
