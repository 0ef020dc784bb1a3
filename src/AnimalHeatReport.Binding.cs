/*
 * Fills the report's labels, chart and per-day cells from in-memory lists, clears them again, and
 * handles the chart's right-click menu. BindData walks InspectInfomations into the date and
 * day-count labels of pnInspect, calls BindChartData to rebuild the chart's series, then spreads
 * SignsInfomations, BreathePointsNew and Nrsscore over seven day columns. Breathing and Nrsscore
 * symbols are placed in a column by their day number modulo 7. ClearData empties the same lists
 * and blanks the panels and per-day controls that BindData writes to. The menu handlers share the
 * isLock flag, the edit caption and editType.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport : UserControl
    {
        #region 私有方法

        /// <summary>
        /// 数据绑定
        /// </summary>

        public void BindData()
        {
            // First pass: each inspection entry i fills the column numbered i + 1, found by name
            // as lbRQ, lbZYRS and lbSSRS plus that number. An entry with no label of that name,
            // for example an eighth entry when no lbRQ8 exists, writes nothing, because no name
            // comparison matches.
            if (InspectInfomations.Count > 0)
            {
                for (int i = 0; i < InspectInfomations.Count; i++)
                {
                    // k counts how many of the three labels for column i + 1 have been found. When
                    // it reaches 3 the scan of pnInspect stops early instead of checking the
                    // remaining controls.
                    int k = 0;
                    // The date is kept as text. It is parsed with Convert.ToDateTime each time it
                    // is compared, so any non-empty value must parse as a date or the call throws.
                    string indate = InspectInfomations[i].Date;
                    int inHospitalDays = InspectInfomations[i].InHospitalDays;
                    string operationDays = InspectInfomations[i].OperationDays;
                    for (int j = 0; j < pnInspect.Controls.Count; j++)
                    {
                        #region 日期绑定，入院第一天日期为免日期-月日
                        if (pnInspect.Controls[j].Name == "lbRQ" + (i + 1).ToString())
                        {
                            if (indate != "")
                            {
                                #region 体温单日期录入设置
                                // A remainder of 1 marks the first day of a seven-day page: days
                                // 1, 8, 15 and so on. These columns show at least "MM-dd". Day 1,
                                // a year change from the previous entry, or a first column that
                                // falls on 1 January show the stored text unchanged. For example,
                                // day 8 in the same year as day 7 shows "MM-dd".
                                if (inHospitalDays % 7 == 1)
                                {
                                    // On the first day of the stay the raw stored string is shown,
                                    // in whatever format it was supplied.
                                    if (inHospitalDays == 1)
                                    {
                                        pnInspect.Controls[j].Text = indate;
                                    }
                                    else if (i > 0 && Convert.ToDateTime(indate).Year != Convert.ToDateTime(InspectInfomations[i - 1].Date).Year)
                                    {
                                        pnInspect.Controls[j].Text = indate;
                                    }
                                    else if (i == 0 && Convert.ToDateTime(indate).Month == 1 && Convert.ToDateTime(indate).Day == 1)
                                    {
                                        //这里增加对跨年的判断(1月1日)
                                        pnInspect.Controls[j].Text = indate;
                                    }
                                    else
                                        pnInspect.Controls[j].Text = Convert.ToDateTime(indate).Month.ToString("00") + "-" + Convert.ToDateTime(indate).Day.ToString("00");
                                }
                                else
                                {
                                    // In the middle of a week the label is shortened: full date on
                                    // a year change, "MM-dd" in the first column or when the month
                                    // differs from the previous column, and only "dd" otherwise.
                                    // For example 31 March followed by 1 April shows "31" and then
                                    // "04-01".
                                    if (i > 0 && Convert.ToDateTime(indate).Year != Convert.ToDateTime(InspectInfomations[i - 1].Date).Year)
                                    {
                                        // A year change inside a week also shows the full stored
                                        // string, not a shortened form.
                                        pnInspect.Controls[j].Text = indate;
                                    }
                                    else if (i == 0 && Convert.ToDateTime(indate).Month == 1 && Convert.ToDateTime(indate).Day == 1)
                                    {
                                        //这里增加对跨年的判断(1月1日)
                                        pnInspect.Controls[j].Text = indate;
                                    }
                                    else if (i == 0 || Convert.ToDateTime(indate).Month != Convert.ToDateTime(InspectInfomations[i - 1].Date).Month)
                                    {
                                        // Month and day are zero-padded to two digits, so month 4,
                                        // day 1 becomes "04-01".
                                        pnInspect.Controls[j].Text = Convert.ToDateTime(indate).Month.ToString("00") + "-" + Convert.ToDateTime(indate).Day.ToString("00");
                                    }
                                    else
                                    {
                                        // Same month as the previous column: only the two-digit
                                        // day is shown.
                                        pnInspect.Controls[j].Text = Convert.ToDateTime(indate).Day.ToString("00");
                                    }
                                }
                                #endregion
                                // Tag keeps the full stored date whatever short form the label
                                // shows. ClearDateTimeControlTag sets it back to null.
                                pnInspect.Controls[j].Tag = indate;
                            }
                            // k is increased even when the date is empty, so a blank date still
                            // counts as found and the scan can still stop early.
                            k = k + 1;
                        }
                        #endregion
                        #region 数据绑定
                        if (pnInspect.Controls[j].Name == "lbZYRS" + (i + 1).ToString())
                        {
                            // Zero days is shown as a blank label rather than "0".
                            pnInspect.Controls[j].Text = inHospitalDays == 0 ? "" : inHospitalDays.ToString();
                            k = k + 1;
                        }
                        if (pnInspect.Controls[j].Name == "lbSSRS" + (i + 1).ToString())
                        {
                            // The operation-day text is copied as given, with no formatting or
                            // zero check.
                            pnInspect.Controls[j].Text = operationDays;
                            k = k + 1;
                        }
                        if (k == 3)
                        {
                            break;
                        }
                        #endregion
                    }
                }
            }

            // The chart is rebuilt after the labels and before the sign panels and per-day symbol
            // controls are filled.
            BindChartData();

            if (SignsInfomations.Count > 0)
            {
                // Sign entries are matched to panels by position: entry 0 goes to pnSignValues1
                // and entry 6 to pnSignValues7. Entries from index 7 on match no case and are not
                // shown.
                for (int i = 0; i < SignsInfomations.Count; i++)
                {
                    switch (i)
                    {
                        case 0:
                            FillSignValue(SignsInfomations[i], pnSignValues1);
                            break;
                        case 1:
                            FillSignValue(SignsInfomations[i], pnSignValues2);
                            break;
                        case 2:
                            FillSignValue(SignsInfomations[i], pnSignValues3);
                            break;
                        case 3:
                            FillSignValue(SignsInfomations[i], pnSignValues4);
                            break;
                        case 4:
                            FillSignValue(SignsInfomations[i], pnSignValues5);
                            break;
                        case 5:
                            FillSignValue(SignsInfomations[i], pnSignValues6);
                            break;
                        case 6:
                            FillSignValue(SignsInfomations[i], pnSignValues7);
                            break;
                    }
                }
            }
            // Each breathing symbol goes to one of seven column controls chosen by InHospatalDays
            // % 7. Remainders 1 to 6 select ctrlBreathe1 to ctrlBreathe6, and remainder 0 selects
            // ctrlBreathe7. For example, day 9 gives 2 and goes to ctrlBreathe2, and day 14 gives
            // 0 and goes to ctrlBreathe7. A negative day count gives a negative remainder in C#,
            // falls to default and is skipped.
            if (BreathePointsNew.ListSymbol.Count > 0)
            {
                // One dictionary per column collects hour-to-value pairs for every symbol seen so
                // far in this call. The dictionaries are new on each BindData call, so nothing
                // carries over between binds.
                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                Dictionary<string, string> dic2 = new Dictionary<string, string>();
                Dictionary<string, string> dic3 = new Dictionary<string, string>();
                Dictionary<string, string> dic4 = new Dictionary<string, string>();
                Dictionary<string, string> dic5 = new Dictionary<string, string>();
                Dictionary<string, string> dic6 = new Dictionary<string, string>();
                Dictionary<string, string> dic7 = new Dictionary<string, string>();
                // The colour applies only to the FillContent path. Scheme 3 draws these values in
                // black and every other scheme in red; the tagged path passes no colour.
                Color color = Color.Red;
                if (SymbolScheme == 3)
                {
                    color = Color.Black;
                }
                foreach (CtrlSymbol _symbol in BreathePointsNew.ListSymbol)
                {
                    CtrlSymbol symbol = _symbol;
                    switch (symbol.InHospatalDays % 7)
                    {
                        case 1:
                            // Each column's dictionary is keyed by the hour as text. A later
                            // symbol with the same hour on the same column replaces the value.
                            dic1[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            // The value is stored in the dictionary before this branch. A tagged
                            // symbol is therefore still included when a later untagged symbol on
                            // the same column passes the whole dictionary to FillContent.
                            if (symbol.Tag != null)
                            {
                                // A tag containing the mark is split into its first character,
                                // passed as text, and the rest, parsed as an integer. A tag "®34"
                                // gives "®" and 34. Convert.ToInt32 throws if the remainder is not
                                // a whole number.
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe1.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    // A tag without the mark is parsed whole as an integer, with
                                    // an empty prefix, so it must be numeric.
                                    ctrlBreathe1.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                // FillContent receives every hour collected for this column so
                                // far, not only the current symbol. Each untagged symbol hands the
                                // control the full accumulated set.
                                ctrlBreathe1.FillContent(dic1, color);
                            }
                            break;
                        // Remainders 2 to 6 repeat the same steps for their own dictionary and
                        // control.
                        case 2:
                            dic2[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            if (symbol.Tag != null)
                            {
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe2.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe2.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                ctrlBreathe2.FillContent(dic2, color);
                            }
                            break;
                        case 3:
                            dic3[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            if (symbol.Tag != null)
                            {
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe3.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe3.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                ctrlBreathe3.FillContent(dic3, color);
                            }
                            break;
                        case 4:
                            dic4[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            if (symbol.Tag != null)
                            {
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe4.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe4.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                ctrlBreathe4.FillContent(dic4, color);
                            }
                            break;
                        case 5:
                            dic5[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            if (symbol.Tag != null)
                            {
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe5.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe5.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                ctrlBreathe5.FillContent(dic5, color);
                            }
                            break;
                        case 6:
                            dic6[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            if (symbol.Tag != null)
                            {
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe6.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe6.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                ctrlBreathe6.FillContent(dic6, color);
                            }
                            break;
                        // Remainder 0 covers days 7, 14, 21 and so on, the last column of each
                        // week, so it goes to the seventh dictionary and control.
                        case 0:
                            dic7[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            if (symbol.Tag != null)
                            {
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe7.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe7.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                ctrlBreathe7.FillContent(dic7, color);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            // Nrsscore symbols use the same day-to-column mapping as breathing. They have no tag
            // handling and are drawn in red whatever SymbolScheme is.
            if (Nrsscore.ListSymbol.Count > 0)
            {
                Dictionary<string, string> dic1 = new Dictionary<string, string>();
                Dictionary<string, string> dic2 = new Dictionary<string, string>();
                Dictionary<string, string> dic3 = new Dictionary<string, string>();
                Dictionary<string, string> dic4 = new Dictionary<string, string>();
                Dictionary<string, string> dic5 = new Dictionary<string, string>();
                Dictionary<string, string> dic6 = new Dictionary<string, string>();
                Dictionary<string, string> dic7 = new Dictionary<string, string>();
                Color color = Color.Red;
                foreach (CtrlSymbol _symbol in Nrsscore.ListSymbol)
                {
                    CtrlSymbol symbol = _symbol;
                    switch (symbol.InHospatalDays % 7)
                    {
                        case 1:
                            // A duplicate hour on the same day column replaces the value, as with
                            // the breathing values.
                            dic1[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            // As with breathing, the column control receives the whole dictionary
                            // accumulated for that column on every symbol.
                            ctrlNrsscore1.FillContent(dic1, color);
                            break;
                        case 2:
                            dic2[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            ctrlNrsscore2.FillContent(dic2, color);
                            break;
                        case 3:
                            dic3[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            ctrlNrsscore3.FillContent(dic3, color);
                            break;
                        case 4:
                            dic4[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            ctrlNrsscore4.FillContent(dic4, color);
                            break;
                        case 5:
                            dic5[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            ctrlNrsscore5.FillContent(dic5, color);
                            break;
                        case 6:
                            dic6[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            ctrlNrsscore6.FillContent(dic6, color);
                            break;
                        case 0:
                            dic7[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();
                            ctrlNrsscore7.FillContent(dic7, color);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定图形数据
        /// </summary>
        public void BindChartData()
        {

            //图表加线
            if (ListSymbolSource != null)
            {
                // The list is emptied before the five series are added again, so repeated calls do
                // not keep growing it.
                if (ListSymbolSource.Count > 0)
                {
                    ListSymbolSource.Clear();
                }
            }
            //清除上一次残留点符号信息
            ctrlAnimalHeat1.Refresh();

            // Exactly five series are added in this fixed order: temperature, pulse, heart rate,
            // breathing and Nrsscore. The list holds the same objects that ClearChartData and
            // ClearData empty.
            ListSymbolSource.Add(AnimalHeatPoints);
            ListSymbolSource.Add(PulsePoints);
            ListSymbolSource.Add(HeartRatePoints);
            ListSymbolSource.Add(BreathePoints);
            ListSymbolSource.Add(Nrsscore);

            // DataSource is assigned the rebuilt list before AddListPoint runs, so AddListPoint is
            // only called with the current series set.
            ctrlAnimalHeat1.DataSource = ListSymbolSource;

            ctrlAnimalHeat1.AddListPoint();
            // Scheme 1 draws the in-hospital time text in red and schemes 2 and 3 in black. Any
            // other scheme value adds no such text.
            if (SymbolScheme == 1)
            {
                ctrlAnimalHeat1.AddInHisTimeText(InHisTimeInfomations, Color.Red, textOverlapping,inOutColorBlack);
            }
            else if (SymbolScheme == 2 || SymbolScheme == 3)
            {
                ctrlAnimalHeat1.AddInHisTimeText(InHisTimeInfomations, Color.Black, textOverlapping, inOutColorBlack);
            }
        }
        /// <summary>
        ///清除图形数据
        /// </summary>
        public void ClearChartData()
        {
            // Only the chart, the in-hospital times and the temperature, pulse and heart-rate
            // lists are cleared here. ClearData clears the breathing, BreathePointsNew and
            // Nrsscore lists separately.
            ctrlAnimalHeat1.Clear();
            InHisTimeInfomations.Clear();
            AnimalHeatPoints.Clear();
            PulsePoints.Clear();
            HeartRatePoints.Clear();
        }

        /// <summary>
        /// Blanks the text of every control directly inside pnSignsLable; their child controls are
        /// left in place.
        /// </summary>
        public void ClearSignlable()
        {
            for (int i = 0; i < pnSignsLable.Controls.Count; i++)
            {
                pnSignsLable.Controls[i].Text = "";
            }
        }

        /// <summary>
        /// Resets the lists BindData reads and the controls it writes to, so a following bind
        /// starts from empty state.
        /// </summary>
        public void ClearData()
        {
            //清除图形数据
            ClearChartData();
            // Date tags are nulled here, and the pnInspect texts are blanked a few steps later by
            // ClearPanelData.
            ClearDateTimeControlTag();
            InspectInfomations.Clear();
            BreathePoints.Clear();
            BreathePointsNew.Clear();
            SignsInfomations.Clear();
            Nrsscore.Clear();
            // ClearPanelData removes each control's child controls as well as its text, so layouts
            // built inside sign labels do not survive into the next bind.
            ClearPanelData(pnInspect);
            ClearPanelData(pnSignValues1);
            ClearPanelData(pnSignValues2);
            ClearPanelData(pnSignValues3);
            ClearPanelData(pnSignValues4);
            ClearPanelData(pnSignValues5);
            ClearPanelData(pnSignValues6);
            ClearPanelData(pnSignValues7);

            // The seven breathing and seven Nrsscore column controls are cleared one by one, in
            // the same column order BindData fills them.
            ctrlBreathe1.Clear();
            ctrlBreathe2.Clear();
            ctrlBreathe3.Clear();
            ctrlBreathe4.Clear();
            ctrlBreathe5.Clear();
            ctrlBreathe6.Clear();
            ctrlBreathe7.Clear();

            ctrlNrsscore1.Clear();
            ctrlNrsscore2.Clear();
            ctrlNrsscore3.Clear();
            ctrlNrsscore4.Clear();
            ctrlNrsscore5.Clear();
            ctrlNrsscore6.Clear();
            ctrlNrsscore7.Clear();

            ClearSignlable();

        }

        

        /// <summary>
        /// Writes scale texts into labels named "lb" + kind + position + "°C". For AnimalHeat at
        /// position 3 the name is "lbAnimal3°C", and for Pulse at position 0 it is "lbPulse0°C". A
        /// value type not listed leaves the kind empty, giving names such as "lb3°C". Each value
        /// goes to the first control with that name, and a missing name is skipped.
        /// </summary>
        void InitScaleValues(ValueType valueType, string[] scaleValues,Panel pn)
        {
            string value = "";
            switch (valueType)
            {
                case ValueType.AnimalHeat:
                    value = "Animal";
                    break;
                case ValueType.Pulse:
                    value = "Pulse";
                    break;
                case ValueType.Breathe:
                    value = "Breathe";
                    break;
                default:
                    break;
            }
            for (int i = 0; i < scaleValues.Length; i++)
            {
                // The "°C" suffix is added for every value type, including pulse and breathing.
                string name = "lb" + value + i.ToString() + "°C";
                string content = scaleValues[i];
                for (int j = 0; j < pn.Controls.Count; j++)
                {
                    if (pn.Controls[j].Name == name)
                    {
                        pn.Controls[j].Text = content;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Tag i is only applied when the control at the same position i is named "lbSignValue" + i
        /// + index, so the tags array must be in the panel's control order. The panel must hold at
        /// least as many controls as there are tags, because pn.Controls[i] is read for each one.
        /// </summary>
        void InitSignValueTags(string[] tags, Panel pn,int index)
        {
            for (int i = 0; i < tags.Length; i++)
            {
                string pname = pn.Controls[i].Name;
                if (pname == "lbSignValue" + i.ToString() + index.ToString())
                {
                    // The stored tag adds the position and index digits to the given text. tags[2]
                    // = "T" with index 3 gives the label "lbSignValue23" the tag "T23".
                    pn.Controls[i].Tag = tags[i] + i.ToString() + index.ToString();
                }
            }
        }


        /// <summary>
        /// 生成绘制了指定字符串的透明图片（"+"为红色，其他字符为黑色）
        /// </summary>
        /// <param name="width">图片的宽度</param>
        /// <param name="height">图片的高度</param>
        /// <param name="value">绘制的字符串</param>
        /// <returns></returns>
        private Bitmap CreateImg(int width, int height, string value)
        {
            // A 64-bit ARGB bitmap keeps an alpha channel, so the transparent clear below leaves
            // the image see-through. The caller owns the returned bitmap and must dispose it.
            Bitmap bm = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format64bppArgb);
            Font ft = new Font("黑体", 10);
            using (Graphics g = Graphics.FromImage(bm))
            {
                g.Clear(Color.Transparent);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                Brush sb;
                // A lone "+" or "-" is drawn once at x = 40. Any other string is drawn one
                // character at a time, 10 pixels apart from x = 0. "1+2" puts "1" at 0 in black,
                // "+" at 10 in red and "2" at 20 in black. value must not be null, since its
                // Length is read.
                if (value == "+")
                {
                    sb = new SolidBrush(Color.Red);
                    g.DrawString(value, ft, sb, new PointF(40, 5));
                    sb.Dispose();
                }
                else if (value == "-")
                {
                    sb = new SolidBrush(Color.Black);
                    g.DrawString(value, ft, sb, new PointF(40, 5));
                    sb.Dispose();
                }
                else
                {
                    for (int i = 0; i < value.Length; i++)
                    {
                        string _value = value.Substring(i, 1);
                        if (_value == "+")
                        {
                            sb = new SolidBrush(Color.Red);
                            g.DrawString(_value, ft, sb, new PointF(10 * i, 5));
                            sb.Dispose();
                        }
                        else
                        {
                            sb = new SolidBrush(Color.Black);
                            g.DrawString(_value, ft, sb, new PointF(10 * i, 5));
                            sb.Dispose();
                        }
                    }
                }
                g.Dispose();
            }
            // The font is disposed only after the graphics object is finished with it.
            ft.Dispose();
            return bm;

        }

        /// <summary>
        /// Each Label in the panel whose name does not contain "lbLine" is treated as a sign cell.
        /// Every such label must be named "lbSignValue" followed by at least one character, or the
        /// Substring call throws.
        /// </summary>
        void FillSignValue(VitalSignsInfo signInfo, Panel pn)
        {
            for (int i = 0; i < pn.Controls.Count; i++)
            {
                
                if (pn.Controls[i].GetType() == typeof(System.Windows.Forms.Label) && !pn.Controls[i].Name.Contains("lbLine"))
                {
                    int length = ("lbSignValue").Length;
                    // The part after "lbSignValue" encodes the cell. A suffix longer than two
                    // characters uses its first two as the sign index, otherwise its first one.
                    // "105" gives "10", while "35" gives "3". This matches names built as position
                    // followed by a one-digit panel index.
                    string pname = pn.Controls[i].Name.Substring(length, pn.Controls[i].Name.Length - length);
                    string index = (pname.Length > 2) ? pname.Substring(0, 2) : pname.Substring(0, 1);
                    // Colour and background image are reset on every cell before writing, so
                    // styling from an earlier bind does not remain.
                    pn.Controls[i].ForeColor = Color.Black;
                    pn.Controls[i].BackgroundImage = null;
                    // Sign index "0" reads SignType1, and each later index reads the next field,
                    // up to "12" reading SignType13. Labels with any other index are reset but get
                    // no new value.
                    switch (index)
                    {
                        case "0":
                            // A value containing "+" goes through SetColor, which lays out its parts
                            // with the "+" in red. A null value, or one without "+", is written as
                            // plain text after the label's child controls are removed.
                            if (signInfo.SignType1 != null && signInfo.SignType1.Contains("+"))
                            {
                                SetColor(signInfo.SignType1, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                // The length test counts bytes in Encoding.Default, not
                                // characters, so characters that take more than one byte count
                                // more. More than 10 bytes switches to the smaller 7.5-point font.
                                // Eleven single-byte characters, for example, get 7.5. A new Font
                                // object is created for each cell.
                                if (signInfo.SignType1 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType1).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType1;
                            }
                            break;
                        // Indexes "1" to "12" repeat the same rule for SignType2 to SignType13:
                        // SetColor when the value contains "+", otherwise plain text sized by its
                        // byte length.
                        case "1":
                            if (signInfo.SignType2 != null && signInfo.SignType2.Contains("+"))
                            {
                                SetColor(signInfo.SignType2, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType2 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType2).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType2;
                            }
                            break;
                        case "2":
                            if (signInfo.SignType3 != null && signInfo.SignType3.Contains("+"))
                            {
                                SetColor(signInfo.SignType3, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType3 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType3).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType3;
                            }
                            break;
                        case "3":
                            if (signInfo.SignType4 != null && signInfo.SignType4.Contains("+"))
                            {
                                SetColor(signInfo.SignType4, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType4 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType4).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType4;
                            }
                            break;
                        case "4":
                            if (signInfo.SignType5 != null && signInfo.SignType5.Contains("+"))
                            {
                                SetColor(signInfo.SignType5, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType5 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType5).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType5;
                            }
                            break;
                        case "5":
                            if (signInfo.SignType6 != null && signInfo.SignType6.Contains("+"))
                            {
                                SetColor(signInfo.SignType6, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType6 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType6).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType6;
                            }
                            break;
                        case "6":
                            if (signInfo.SignType7 != null && signInfo.SignType7.Contains("+"))
                            {
                                SetColor(signInfo.SignType7, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType7 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType7).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType7;
                            }
                            break;
                        case "7":
                            if (signInfo.SignType8 != null && signInfo.SignType8.Contains("+"))
                            {
                                SetColor(signInfo.SignType8, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType8 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType8).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType8;
                            }
                            break;
                        case "8":
                            if (signInfo.SignType9 != null && signInfo.SignType9.Contains("+"))
                            {
                                SetColor(signInfo.SignType9, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType9 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType9).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType9;
                            }
                            break;
                        case "9":
                            if (signInfo.SignType10 != null && signInfo.SignType10.Contains("+"))
                            {
                                SetColor(signInfo.SignType10, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType10 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType10).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType10;
                            }
                            break;
                        // Two-character indexes such as "10" only arise from name suffixes longer
                        // than two characters, for example "101".
                        case "10":
                            if (signInfo.SignType11 != null && signInfo.SignType11.Contains("+"))
                            {
                                SetColor(signInfo.SignType11, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType11 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType11).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType11;
                            }
                            break;
                        case "11":
                            if (signInfo.SignType12 != null && signInfo.SignType12.Contains("+"))
                            {
                                SetColor(signInfo.SignType12, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType12 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType12).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType12;
                            }
                            break;
                        case "12":
                            if (signInfo.SignType13 != null && signInfo.SignType13.Contains("+"))
                            {
                                SetColor(signInfo.SignType13, pn.Controls, i);
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();
                                if (signInfo.SignType13 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType13).Length > 10)
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5F);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType13;
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 清除pannel上所有子对象的Text
        /// </summary>
        /// <param name="pn"></param>
        private void ClearPanelData(Panel pn)
        {
            // Every control in the panel is affected, whatever its name or type. Child controls
            // are removed from the collection as well as text being blanked.
            for (int i = 0; i < pn.Controls.Count; i++)
            {
                pn.Controls[i].Text = "";
                pn.Controls[i].Controls.Clear();
            }
        }

        /// <summary>
        /// 清除下排日期控件的Tag
        /// </summary>
        private void ClearDateTimeControlTag()
        {
            // Only the seven labels lbRQ1 to lbRQ7 have their Tag nulled. Other controls keep
            // their Tag, and the label texts are left for ClearPanelData.
            for (int i = 0; i < pnInspect.Controls.Count; i++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    if (pnInspect.Controls[i].Name == "lbRQ" + j.ToString())
                    {
                        pnInspect.Controls[i].Tag = null;
                    }
                }
            }
        }

        #endregion
        #region 右键菜单事件

        /// <summary>
        /// 成绩图是否锁定的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 解除锁定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlocking re-enables editing and the temperature and pulse choices but leaves the
            // chart's edit mode unchanged. Locking also turns chart editing off and sets the edit
            // caption back to "编辑", so a lock always ends an edit in progress.
            if (isLock)
            {
                isLock = false;
                解除锁定ToolStripMenuItem.Text = "锁定";
                编辑ToolStripMenuItem.Enabled = true;
                体温ToolStripMenuItem.Enabled = true;
                脉搏ToolStripMenuItem.Enabled = true;
            }
            else
            {
                isLock = true;
                ctrlAnimalHeat1.IsEdit = false;
                编辑ToolStripMenuItem.Text = "编辑";
                解除锁定ToolStripMenuItem.Text = "解除锁定";
                编辑ToolStripMenuItem.Enabled = false;
                体温ToolStripMenuItem.Enabled = false;
                脉搏ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// 编辑折线图的点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The mode is toggled by comparing the caption text, so the captions must stay exactly
            // "编辑" and "结束编辑". Any other caption makes the click do nothing. Locking resets the
            // caption to "编辑", so the first click after unlocking starts editing.
            if (编辑ToolStripMenuItem.Text == "编辑")
            {
                ctrlAnimalHeat1.IsEdit = true;
                编辑ToolStripMenuItem.Text = "结束编辑";
            }
            else if (编辑ToolStripMenuItem.Text == "结束编辑")
            {
                ctrlAnimalHeat1.IsEdit = false;
                编辑ToolStripMenuItem.Text = "编辑";
            }
            
        }


        /// <summary>
        /// Selects 0 as the edit type. While locked this item is disabled by the lock handler, so
        /// editType can only be changed here when unlocked.
        /// </summary>
        private void 体温ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editType = 0;
        }

        /// <summary>
        /// Selects 1 as the edit type. Like the temperature item, it is disabled while the report
        /// is locked.
        /// </summary>
        private void 脉搏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editType = 1;
        }
        #endregion
    }
}
