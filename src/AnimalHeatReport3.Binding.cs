/*
 * Fills a temperature-chart user control from its data lists and clears it again. BindData writes
 * dates and day counts into the inspection row and calls BindChartData to load both charts. It
 * then fills up to seven sign-value panels and routes breathing and NRS symbols to seven per-day
 * row controls by InHospatalDays % 7. ClearData undoes a bind in a fixed order: chart data, date
 * tags, bound lists, panels, row controls and header labels. A rebind needs ClearData or
 * ClearChartData first, because ListTTQDSource is only appended to while binding. Private helpers
 * find labels by building their names, and the context-menu handlers keep lock and edit state in
 * isLock and in the menu captions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport3 : UserControl
    {
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindData()
        {
            //绑定检测时间和项目数据
            if (InspectInfomations.Count > 0)
            {
                // Column i of the inspection row uses labels whose names end in i+1, so entry 0
                // fills lbRQ1, lbZYRS1 and lbSSRS1, and entry 6 fills lbRQ7, lbZYRS7 and lbSSRS7.
                for (int i = 0; i < InspectInfomations.Count; i++)
                {
                    // count records how many of this column's three labels have been found so far;
                    // the scan of pnInspect stops once all three match, and a column with a
                    // missing label scans the whole panel.
                    int count = 0;
                    string data = InspectInfomations[i].Date;
                    int InHospitalDays = InspectInfomations[i].InHospitalDays;
                    string OperationDays = InspectInfomations[i].OperationDays;
                    // The whole panel is searched by name for every entry, so the labels may sit
                    // in any order inside pnInspect.
                    for (int j = 0; j < pnInspect.Controls.Count; j++)
                    {
                        // The date label is chosen only by name; the text written depends on the
                        // week position, on the previous entry's date and on whether this is the
                        // first column.
                        if (pnInspect.Controls[j].Name == "lbRQ" + (i + 1).ToString())
                        {
                            // An empty date leaves the label's Text and Tag as they were, but the
                            // label still counts as found for the early exit below.
                            if (data != "")
                            {
                                // InHospitalDays of 1, 8, 15 and so on give remainder 1, the first
                                // day of a seven-day page; admission day 1 always shows the whole
                                // date string.
                                if (InHospitalDays % 7 == 1)
                                {
                                    if (InHospitalDays == 1)
                                    {
                                        pnInspect.Controls[j].Text = data;//第一列显示时间
                                    }
                                    else
                                    {
                                        // The previous entry's Date is parsed as well, so a column
                                        // whose year differs from the column before it keeps the
                                        // full date string even in the middle of the row.
                                        if (i > 0 && Convert.ToDateTime(data).Year != Convert.ToDateTime(InspectInfomations[i - 1].Date).Year)
                                        {
                                            pnInspect.Controls[j].Text = data;//只要年份不一样，日期显示为yy-MM-dd
                                        }
                                        else if (i == 0 && Convert.ToDateTime(data).Month == 1 && Convert.ToDateTime(data).Day == 1)
                                        {
                                            pnInspect.Controls[j].Text = data;//第一列日期为1月1日，显示yy-MM-dd
                                        }
                                        else
                                        {
                                            // Month and day come from the parsed date and are
                                            // padded to two digits, so a single-digit month or day
                                            // gets a leading zero.
                                            pnInspect.Controls[j].Text = Convert.ToDateTime(data).Month.ToString("00") + "-" + Convert.ToDateTime(data).Day.ToString("00");//日期显示为MM-dd
                                        }
                                    }
                                }
                                else
                                {
                                    // Days inside a week shorten the date as far as they can: full
                                    // date on a year change, "MM-dd" in the first column or on a
                                    // month change, and only the day, for example "09", when month
                                    // and year match the previous column.
                                    if (i > 0 && Convert.ToDateTime(data).Year != Convert.ToDateTime(InspectInfomations[i - 1].Date).Year)
                                    {
                                        pnInspect.Controls[j].Text = data;//只要年份不一样，日期显示为yy-MM-dd
                                    }
                                    else if (i == 0 && Convert.ToDateTime(data).Month == 1 && Convert.ToDateTime(data).Day == 1)
                                    {
                                        pnInspect.Controls[j].Text = data;//第一列日期为1月1日，显示yy-MM-dd
                                    }
                                    else if (i == 0 || Convert.ToDateTime(data).Month != Convert.ToDateTime(InspectInfomations[i - 1].Date).Month)
                                    {
                                        pnInspect.Controls[j].Text = Convert.ToDateTime(data).Month.ToString("00") + "-" + Convert.ToDateTime(data).Day.ToString("00");//日期显示为MM-dd
                                    }
                                    else
                                    {
                                        pnInspect.Controls[j].Text = Convert.ToDateTime(data).Day.ToString("00");//天数相等显示为日单数
                                    }
                                }
                                // Tag keeps the unshortened date string, whichever short form the
                                // Text took; ClearDateTimeControlTag resets these tags for columns
                                // 1 to 7.
                                pnInspect.Controls[j].Tag = data;
                            }
                            // The counter is increased even when the date is empty, so an empty
                            // date does not stop the early exit from working.
                            count++;
                        }
                        if (pnInspect.Controls[j].Name == "lbZYRS" + (i + 1).ToString())
                        {
                            // Zero days in hospital shows an empty cell instead of "0"; every
                            // other value, negative included, is shown as its number.
                            pnInspect.Controls[j].Text = InHospitalDays == 0 ? "" : InHospitalDays.ToString();
                            count++;
                        }
                        if (pnInspect.Controls[j].Name == "lbSSRS" + (i + 1).ToString())
                        {
                            // OperationDays is already a string and is shown exactly as given,
                            // with no parsing or blanking.
                            pnInspect.Controls[j].Text = OperationDays;
                            count++;
                        }
                        if (count == 3)
                            break;
                    }
                }
            }
            //刷新图表数据
            BindChartData();
            //显示体征符号
            if (SignsInfomations.Count > 0)
            {
                // Entry i goes to pnSignValues{i+1}; only entries 0 to 6 have a case, so an eighth
                // or later entry falls through the switch and is not shown.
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
            //显示呼吸符号
            if (BreathePointsNew.ListSymbol.Count > 0)
            {
                // One hour-to-value dictionary per weekday row: dics1 to dics6 serve remainders 1
                // to 6, and dics0 serves remainder 0, which is drawn on ctrlBreathe7.
                Dictionary<string, string> dics1 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics2 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics3 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics4 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics5 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics6 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics0 = new Dictionary<string, string>();//小时和符号对应关系
                // Breathing values are drawn red, except under SymbolScheme 3, where they are
                // black; tagged symbols take no colour from here.
                Color textcolor = Color.Red;  //呼吸符号显示颜色
                if (SymbolScheme == 3)
                {
                    textcolor = Color.Black;
                }
                foreach (CtrlSymbol item in BreathePointsNew.ListSymbol)
                {
                    CtrlSymbol symbol = item;
                    // The remainder picks the row: day 9 gives 2 and goes to ctrlBreathe2, and day
                    // 14 gives 0 and goes to ctrlBreathe7. A negative day count gives a negative
                    // remainder, matches no case and is skipped.
                    switch (symbol.InHospatalDays % 7)
                    {
                        case 1:
                            // Hours are dictionary keys, so a later symbol for the same hour on
                            // the same weekday replaces the earlier value.
                            dics1[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            // The value enters the day's dictionary even when the symbol is
                            // tagged, so a later untagged symbol on the same day redraws those
                            // hours through FillContent as well.
                            if (symbol.Tag != null)
                            {
                                // A tag containing "®" is split into its first character, passed
                                // as the first argument, and the remaining characters, parsed as
                                // an integer. A tag without it is parsed whole. Convert.ToInt32
                                // throws FormatException when the part it parses is not a number.
                                if (symbol.Tag.ToString().Contains("®"))
                                {
                                    ctrlBreathe1.FillContentWithMR(symbol.Tag.ToString().Substring(0, 1), Convert.ToInt32(symbol.Tag.ToString().Substring(1)), symbol.InHospatalDays, symbol.Hour);
                                }
                                else
                                {
                                    ctrlBreathe1.FillContentWithMR("", Convert.ToInt32(symbol.Tag.ToString()), symbol.InHospatalDays, symbol.Hour);
                                }
                            }
                            else
                            {
                                // An untagged symbol redraws the row from the whole dictionary
                                // built so far, so the last such call for a day carries every hour
                                // recorded for that day.
                                ctrlBreathe1.FillContent(dics1, textcolor);
                            }
                            break;
                        // Cases 2 to 6 and case 0 repeat case 1, each with its own dictionary and
                        // its own ctrlBreathe row.
                        case 2:
                            dics2[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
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
                                ctrlBreathe2.FillContent(dics2, textcolor);
                            }
                            break;
                        case 3:
                            dics3[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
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
                                ctrlBreathe3.FillContent(dics3, textcolor);
                            }
                            break;
                        case 4:
                            dics4[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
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
                                ctrlBreathe4.FillContent(dics4, textcolor);
                            }
                            break;
                        case 5:
                            dics5[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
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
                                ctrlBreathe5.FillContent(dics5, textcolor);
                            }
                            break;
                        case 6:
                            dics6[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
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
                                ctrlBreathe6.FillContent(dics6, textcolor);
                            }
                            break;
                        case 0:
                            dics0[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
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
                                ctrlBreathe7.FillContent(dics0, textcolor);
                            }
                            break;
                    }
                }
            }

            // This runs only when Nrsscore has symbols; an empty list leaves the ctrlNrsscore rows
            // as they were, and they are blanked only by ClearData.
            if (Nrsscore.ListSymbol.Count > 0)
            {
                Dictionary<string, string> dics1 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics2 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics3 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics4 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics5 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics6 = new Dictionary<string, string>();//小时和符号对应关系
                Dictionary<string, string> dics0 = new Dictionary<string, string>();//小时和符号对应关系
                // NRS values are always red, whatever SymbolScheme is set to.
                Color textcolor = Color.Red;
                foreach (CtrlSymbol item in Nrsscore.ListSymbol)
                {
                    CtrlSymbol symbol = item;
                    // Same weekday routing as the breathing rows: remainder 1 to 6 picks rows 1 to
                    // 6 and remainder 0 picks row 7. A repeated hour on one day replaces the
                    // earlier value.
                    switch (symbol.InHospatalDays % 7)
                    {
                        case 1:
                            dics1[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            // Each symbol redraws its row with everything collected for that day
                            // so far, so after the loop every row has been given all of its hours.
                            ctrlNrsscore1.FillContent(dics1, textcolor);
                            break;
                        case 2:
                            dics2[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            ctrlNrsscore2.FillContent(dics2, textcolor);
                            break;
                        case 3:
                            dics3[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            ctrlNrsscore3.FillContent(dics3, textcolor);
                            break;
                        case 4:
                            dics4[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            ctrlNrsscore4.FillContent(dics4, textcolor);
                            break;
                        case 5:
                            dics5[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            ctrlNrsscore5.FillContent(dics5, textcolor);
                            break;
                        case 6:
                            dics6[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            ctrlNrsscore6.FillContent(dics6, textcolor);
                            break;
                        case 0:
                            dics0[symbol.Hour.ToString()] = symbol.SymbolValue.ToString();//日期对用的异常体征值
                            ctrlNrsscore7.FillContent(dics0, textcolor);
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定图表数据
        /// </summary>
        public void BindChartData()
        {
            //绑定上部图表的数据
            if (ListSymbolSource != null)
            {
                // The upper source list is emptied before it is refilled, so repeated binds do not
                // stack the five series on the chart.
                if (ListSymbolSource.Count > 0)
                {
                    ListSymbolSource.Clear();
                }
            }
            ctrlAnimalHeat1.Refresh();//刷新控件
            // The order of these five Add calls is the order of the lists in DataSource; the chart
            // reads BreathePoints, while BindData draws the breathing rows from BreathePointsNew.
            ListSymbolSource.Add(AnimalHeatPoints);
            ListSymbolSource.Add(PulsePoints);
            ListSymbolSource.Add(HeartRatePoints);
            ListSymbolSource.Add(BreathePoints);
            ListSymbolSource.Add(Nrsscore);
            ctrlAnimalHeat1.DataSource = ListSymbolSource;
            // AddListPoint is called only after DataSource has been given the refilled list.
            ctrlAnimalHeat1.AddListPoint();//添加改变半数据源到集合

            //绑定下部图表的3种数据
            ctrlAnimalHeat2.Refresh();//刷新控件
            // Unlike the upper list, ListTTQDSource is not emptied here; only ClearChartData
            // empties it, so binding twice without clearing adds the three series a second time.
            ListTTQDSource.Add(TTQDPoints);
            ListTTQDSource.Add(YYHTTPoints);
            ListTTQDSource.Add(TTPGPoints);
            ctrlAnimalHeat2.DataSource = ListTTQDSource;
            ctrlAnimalHeat2.AddListPoint();//添加改变半数据源到集合

            // SymbolScheme 1 draws the admission-time text in red and schemes 2 and 3 in black;
            // any other value adds no text. textOverlapping and inOutColorBlack are passed through
            // unchanged.
            if (SymbolScheme == 1)//体温表
            {
                //绑定数入院时所显示的文字
                ctrlAnimalHeat1.AddInHisTimeText(InHisTimeInfomations, Color.Red, textOverlapping, inOutColorBlack);
            }
            else if (SymbolScheme == 2 || SymbolScheme == 3)//护理记录,常规病程模式
            {
                //绑定数入院时所显示的文字
                ctrlAnimalHeat1.AddInHisTimeText(InHisTimeInfomations, Color.Black, textOverlapping, inOutColorBlack);
            }
        }
        /// <summary>
        /// 清除曲线数据
        /// </summary>
        public void ClearChartData()
        {
            // Empties both charts, the admission-time text and the point lists behind them.
            // ListSymbolSource is emptied by the next BindChartData, and BreathePoints and
            // Nrsscore are emptied by ClearData.
            ctrlAnimalHeat1.Clear();
            ctrlAnimalHeat2.Clear();
            InHisTimeInfomations.Clear();
            AnimalHeatPoints.Clear();
            PulsePoints.Clear();
            HeartRatePoints.Clear();
            TTQDPoints.Clear();
            YYHTTPoints.Clear();
            TTPGPoints.Clear();
            ListTTQDSource.Clear();
        }
        /// <summary>
        /// 清除头部字段
        /// </summary>
        public void ClearSignlable()
        {
            // Blanks the Text of every direct child of pnSignsLable; their Tag and child controls
            // are kept.
            for (int i = 0; i < pnSignsLable.Controls.Count; i++)
            {
                pnSignsLable.Controls[i].Text = "";
            }
        }
        /// <summary>
        /// 清除数据
        /// </summary>
        public void ClearData()
        {
            // The chart and the stored date tags are cleared before the bound lists, so nothing
            // left from the previous patient survives into the next BindData.
            this.ClearChartData();
            this.ClearDateTimeControlTag();
            // Emptying these lists makes the Count checks in BindData fail until new data is
            // loaded, so a bind that follows a clear draws nothing stale.
            InspectInfomations.Clear();
            BreathePoints.Clear();
            BreathePointsNew.Clear();
            SignsInfomations.Clear();
            Nrsscore.Clear();
            // ClearPanelData blanks text and removes child controls, which drops any symbol images
            // SetColor placed inside labels.
            ClearPanelData(pnInspect);
            // All seven sign panels are blanked, including panels that BindData did not reach
            // because fewer than seven sign entries were bound.
            ClearPanelData(pnSignValues1);
            ClearPanelData(pnSignValues2);
            ClearPanelData(pnSignValues3);
            ClearPanelData(pnSignValues4);
            ClearPanelData(pnSignValues5);
            ClearPanelData(pnSignValues6);
            ClearPanelData(pnSignValues7);
            // The breathing and NRS rows are blanked here because BindData leaves them untouched
            // when its symbol lists are empty.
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
            this.ClearSignlable();
        }

        #region private function

        /// <summary>
        /// 初始化刻度值
        /// </summary>
        private void InitScaleValues(ValueType valueType, string[] scaleValues, Panel pn)
        {
            // typeName stays empty for any ValueType other than the three handled, so the search
            // then looks for names such as "lb0°C".
            string typeName = "";//体温
            switch (valueType)
            {
                case ValueType.AnimalHeat:
                    typeName = "Animal";//体温
                    break;
                case ValueType.Pulse:
                    typeName = "Pulse";//脉搏
                    break;
                case ValueType.Breathe:
                    typeName = "Breathe";//呼吸
                    break;
            }
            for (int i = 0; i < scaleValues.Length; i++)
            {
                // Label names follow lb + type + index + "°C", so ValueType.Pulse with i = 2 looks
                // for "lbPulse2°C". A scale value with no matching label is dropped, and only the
                // first match is set.
                string lbScaleName = "lb" + typeName + i.ToString() + "°C";
                string lbScaleValue = scaleValues[i];
                foreach (Control ctl in pn.Controls)
                {
                    if (ctl.Name == lbScaleName)
                    {
                        ctl.Text = lbScaleValue;//赋值刻度值
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 初始化体征标签tag
        /// </summary>
        private void InitSignValueTags(string[] tags, Panel pn, int index)
        {
            // Matching is by position: the control at index i of pn.Controls must be named
            // lbSignValue + i + index. For example, i = 3 and index = 2 need "lbSignValue32",
            // whose Tag becomes tags[3] + "32". A control at that position with another name keeps
            // its Tag.
            for (int i = 0; i < tags.Length; i++)
            {
                // pn.Controls[i] throws ArgumentOutOfRangeException when tags has more entries
                // than pn has controls.
                string cName = pn.Controls[i].Name;
                if (cName == "lbSignValue" + i.ToString() + index.ToString())
                {
                    pn.Controls[i].Tag = tags[i] + i.ToString() + index.ToString();
                }
            }
        }

        /// <summary>
        /// 创建符号
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private Bitmap CreateImg(int width, int height, string value)
        {
            // The bitmap has an alpha channel and is cleared to transparent, so only the drawn
            // characters cover whatever lies behind it.
            Bitmap bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format64bppArgb);
            Font font = new Font("黑体", 10);
            //设置画布
            Graphics g = Graphics.FromImage(bitmap);
            g.Clear(Color.Transparent);//以透明色清空画布
            g.SmoothingMode = SmoothingMode.HighQuality;
            // A lone "+" or "-" is drawn once at x = 40, y = 5. Any other value is drawn one
            // character at a time, 10 pixels apart from x = 0, so "+-+" puts red, black and red
            // marks at x = 0, 10 and 20.
            if (value == "+")//阳性显示红色
            {
                Brush brush = new SolidBrush(Color.Red);
                g.DrawString(value, font, brush, new PointF(5 * 8, 5));
                brush.Dispose();
            }
            else if (value == "-")//阴性显示黑色
            {
                Brush brush = new SolidBrush(Color.Black);
                g.DrawString(value, font, brush, new PointF(5 * 8, 5));
                brush.Dispose();
            }
            else
                for (int i = 0; i < value.Length; i++)
                {
                    // In the per-character path only "+" is red; "-", digits and any other text
                    // are black. An empty value draws nothing and returns a fully transparent
                    // bitmap.
                    Brush brush;
                    string text = value.Substring(i, 1);
                    if (text == "+")//阳性显示红色
                    {
                        brush = new SolidBrush(Color.Red);
                        g.DrawString(text, font, brush, new PointF(10 * i, 5));
                        brush.Dispose();
                    }
                    else//其他显示黑色
                    {
                        brush = new SolidBrush(Color.Black);
                        g.DrawString(text, font, brush, new PointF(10 * i, 5));
                        brush.Dispose();
                    }
                }

            // The Graphics and font are disposed here and the bitmap is returned, so the caller
            // owns the bitmap.
            g.Dispose();
            font.Dispose();
            // The Graphics and font are already disposed at this point, so the returned bitmap is
            // the only resource left open.
            return bitmap;//返回图片
        }
        /// <summary>
        /// 显示体征内容
        /// </summary>
        private void FillSignValue(VitalSignsInfo signInfo, Panel pn)
        {
            // Every Label in pn is treated as a value cell unless its name contains "lbLine";
            // other control types are skipped, and the column is read from the name, not from the
            // position.
            for (int i = 0; i < pn.Controls.Count; i++)
            {
                if (pn.Controls[i].GetType() == typeof(Label) && !pn.Controls[i].Name.Contains("lbLine"))
                {
                    int length = "lbSignValue".Length;
                    // Strips the 11-character "lbSignValue" prefix, leaving the column digits
                    // followed by the panel digit.
                    string tagName = pn.Controls[i].Name.Substring(length, pn.Controls[i].Name.Length - length);
                    // A remainder longer than two characters keeps two digits for the column,
                    // otherwise one: "lbSignValue32" gives column "3" and "lbSignValue105" gives
                    // column "10".
                    string colIndex = tagName.Length > 2 ? tagName.Substring(0, 2) : tagName.Substring(0, 1);
                    // Colour and background image are reset before each fill, so marks from an
                    // earlier bind do not stay on a cell that now holds plain text.
                    pn.Controls[i].ForeColor = Color.Black;
                    pn.Controls[i].BackgroundImage = null;
                    // Columns "0" to "12" map to SignType1 to SignType13; a cell with any other
                    // column keeps only the reset above.
                    switch (colIndex)
                    {
                        case "0":
                            // A value containing "+" anywhere goes to SetColor together with the
                            // cell's index. Every other value, null included, is written as plain
                            // text after the cell's child controls are removed.
                            if (signInfo.SignType1 != null && signInfo.SignType1.Contains("+"))
                            {
                                SetColor(signInfo.SignType1, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                // Length is measured in Encoding.Default bytes, not characters.
                                // Under a code page with two-byte Chinese characters, six such
                                // characters make 12 bytes and get the 7.5-point font, while ten
                                // ASCII characters stay at 10 points.
                                if (signInfo.SignType1 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType1).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType1;//显示 - +  及其他数据
                            }
                            break;
                        // Cases "1" to "12" repeat case "0", each reading the next SignType field.
                        case "1":
                            if (signInfo.SignType2 != null && signInfo.SignType2.Contains("+"))
                            {
                                SetColor(signInfo.SignType2, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType2 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType2).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType2;//显示 - +  及其他数据
                            }
                            break;
                        case "2":
                            if (signInfo.SignType3 != null && signInfo.SignType3.Contains("+"))
                            {
                                SetColor(signInfo.SignType3, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType3 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType3).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType3;//显示 - +  及其他数据
                            }
                            break;
                        case "3":
                            if (signInfo.SignType4 != null && signInfo.SignType4.Contains("+"))
                            {
                                SetColor(signInfo.SignType4, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType4 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType4).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType4;//显示 - +  及其他数据
                            }
                            break;
                        case "4":
                            if (signInfo.SignType5 != null && signInfo.SignType5.Contains("+"))
                            {
                                SetColor(signInfo.SignType5, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType5 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType5).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType5;//显示 - +  及其他数据
                            }
                            break;
                        case "5":
                            if (signInfo.SignType6 != null && signInfo.SignType6.Contains("+"))
                            {
                                SetColor(signInfo.SignType6, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType6 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType6).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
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
                                SetColor(signInfo.SignType7, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType7 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType7).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType7;//显示 - +  及其他数据
                            }
                            break;
                        case "7":
                            if (signInfo.SignType8 != null && signInfo.SignType8.Contains("+"))
                            {
                                SetColor(signInfo.SignType8, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType8 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType8).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType8;//显示 - +  及其他数据
                            }
                            break;
                        case "8":
                            if (signInfo.SignType9 != null && signInfo.SignType9.Contains("+"))
                            {
                                SetColor(signInfo.SignType9, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType9 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType9).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType9;//显示 - +  及其他数据
                            }
                            break;
                        case "9":
                            if (signInfo.SignType10 != null && signInfo.SignType10.Contains("+"))
                            {
                                SetColor(signInfo.SignType10, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType10 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType10).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType10;//显示 - +  及其他数据
                            }
                            break;
                        case "10":
                            if (signInfo.SignType11 != null && signInfo.SignType11.Contains("+"))
                            {
                                SetColor(signInfo.SignType11, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType11 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType11).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType11;//显示 - +  及其他数据
                            }
                            break;
                        case "11":
                            if (signInfo.SignType12 != null && signInfo.SignType12.Contains("+"))
                            {
                                SetColor(signInfo.SignType12, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType12 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType12).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType12;//显示 - +  及其他数据
                            }
                            break;
                        case "12":
                            if (signInfo.SignType13 != null && signInfo.SignType13.Contains("+"))
                            {
                                SetColor(signInfo.SignType13, pn.Controls, i);//显示 - +  及其他数据
                            }
                            else
                            {
                                pn.Controls[i].Controls.Clear();//清除子控件
                                if (signInfo.SignType13 != null && System.Text.Encoding.Default.GetBytes(signInfo.SignType13).Length > 10)//内容较长时使用小字号
                                {
                                    pn.Controls[i].Font = new Font("黑体", 7.5f);
                                }
                                else
                                {
                                    pn.Controls[i].Font = new Font("黑体", 10);
                                }
                                pn.Controls[i].Text = signInfo.SignType13;//显示 - +  及其他数据
                            }
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 清除面板数据
        /// </summary>
        private void ClearPanelData(Panel pn)
        {
            // Clears only direct children: their Text becomes empty and their own child controls
            // are removed, while Tag, Font and colours stay as they were.
            for (int i = 0; i < pn.Controls.Count; i++)
            {
                pn.Controls[i].Text = "";
                pn.Controls[i].Controls.Clear();//清除子控件
            }
        }
        /// <summary>
        /// 清除检测时间列Tag
        /// </summary>
        private void ClearDateTimeControlTag()
        {
            // Only lbRQ1 to lbRQ7 lose their Tag; every other control in pnInspect keeps its Tag.
            for (int j = 0; j < pnInspect.Controls.Count; j++)
            {
                for (int i = 1; i <= 7; i++)
                {
                    if (pnInspect.Controls[j].Name == "lbRQ" + i.ToString())
                    {
                        pnInspect.Controls[j].Tag = null;
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// isLock holds the lock state. Unlocking does not turn editing back on:
        /// ctrlAnimalHeat1.IsEdit stays false until the edit item is clicked again.
        /// </summary>
        private void 解除锁定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlocking enables edit and the two curve-type items. Locking disables them, ends
            // chart editing and sets the edit item's caption back to "编辑".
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
                // Locking also forces editing off and resets the edit caption, so the caption and
                // IsEdit agree when the item is next enabled.
                isLock = true;
                ctrlAnimalHeat1.IsEdit = false;//取消编辑
                编辑ToolStripMenuItem.Text = "编辑";
                解除锁定ToolStripMenuItem.Text = "解除锁定";
                编辑ToolStripMenuItem.Enabled = false;
                体温ToolStripMenuItem.Enabled = false;
                脉搏ToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// The edit item's caption is the edit state: "编辑" enters editing, "结束编辑" leaves it, and
        /// any other caption makes the click do nothing.
        /// </summary>
        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (编辑ToolStripMenuItem.Text == "编辑")
            {
                ctrlAnimalHeat1.IsEdit = true;//进入编辑
                编辑ToolStripMenuItem.Text = "结束编辑";
            }
            else if (编辑ToolStripMenuItem.Text == "结束编辑")
            {
                ctrlAnimalHeat1.IsEdit = false;//退出编辑
                编辑ToolStripMenuItem.Text = "编辑";
            }
        }

        /// <summary>
        /// Sets editType to 0; the lock handler disables this item while the control is locked.
        /// </summary>
        private void 体温ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editType = 0;
        }

        /// <summary>
        /// Sets editType to 1; like the 体温 item, it can be clicked only while unlocked.
        /// </summary>
        private void 脉搏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            editType = 1;
        }
    }
}
