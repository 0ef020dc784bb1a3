/*
 * Builds the plotted data for a temperature chart control. Callers add per-day inspection rows,
 * admission and transfer events, vital-sign rows, and points for temperature, pulse, heart rate,
 * breathing and NRS score. Each point becomes a CtrlSymbol whose shape, size, colour, link line
 * and tooltip are chosen from its value, a type code and the current SymbolScheme. Points collect
 * in one ListSymbolPoint per kind, and the other rows go into plain lists in call order. The add
 * methods read SymbolScheme, verticalLine and isOntheClockDisplay at the moment of each call, so
 * configuration has to come first. Deleting a symbol on the embedded ctrlAnimalHeat1 is passed on
 * through SymbolDelClick, with the symbol's details left in TimeValueInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport : UserControl
    {
        #region 字段
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 正常类型-实线
        /// </summary>
        private LinkLine linkLine = new LinkLine(LinkType.Solid, Color.Blue);
        /// <summary>
        /// 上点箭头-虚线
        /// </summary>
        private LinkLine lnUp = new LinkLine(LinkType.Dosh, Color.Blue);
        /// <summary>
        /// 下点箭头-虚线
        /// </summary>
        private LinkLine lnDown = new LinkLine(LinkType.Dosh, Color.Red);
        /// <summary>
        /// 非连线类型
        /// </summary>
        private LinkLine lnNone = new LinkLine(LinkType.None, Color.Blue);
        /// <summary>
        /// 脉搏正常
        /// </summary>
        private LinkLine linePulse = new LinkLine(LinkType.Solid, Color.Red);
        /// <summary>
        /// 心率值正常
        /// </summary>
        private LinkLine lineHeartRate = new LinkLine(LinkType.Solid, Color.Red);
        /// <summary>
        /// 呼吸正常
        /// </summary>
        private LinkLine linBreath = new LinkLine(LinkType.Solid, Color.Black);
        /// <summary>
        /// 是否锁定（锁定时不能编辑）
        /// </summary>
        private bool isLock = true;
        /// <summary>
        /// 编辑类型：0 体温，1 脉搏
        /// </summary>
        private int editType = -2;
        /// <summary>
        /// 时间轴事件编辑时的数据信息
        /// </summary>
        public ValueInfo TimeValueInfo = new ValueInfo();
        /// <summary>
        /// 符号显示方案
        /// </summary>
        private int SymbolScheme = 1;
        /// <summary>
        /// 一天的时点
        /// </summary>
        private int[] TimeSpan = new int[] { 4, 8, 12, 14, 16, 20, 24 };
        /// <summary>
        /// Filled by AddInspectInfo, one entry per call, in call order and with no check for
        /// duplicate dates.
        /// </summary>
        private List<InspectInfo> InspectInfomations = new List<InspectInfo>();
        /// <summary>
        /// Filled by AddInHisTimeInfo and AddInHisTimeInfoWithNoTime; entries whose constructor
        /// throws are not added.
        /// </summary>
        private List<InHisTimeInfo> InHisTimeInfomations = new List<InHisTimeInfo>();
        /// <summary>
        /// Filled by AddSignsInfo, one VitalSignsInfo per call.
        /// </summary>
        private List<VitalSignsInfo> SignsInfomations = new List<VitalSignsInfo>();
        private List<ListSymbolPoint> ListSymbolSource = new List<ListSymbolPoint>();
        /// <summary>
        /// Receives every temperature symbol from both AddAnimalHeatPoint overloads; scheme 2 also
        /// reads its last point to decide between a falling point and a LAST marker.
        /// </summary>
        private ListSymbolPoint AnimalHeatPoints = new ListSymbolPoint(ValueType.AnimalHeat);
        private ListSymbolPoint PulsePoints = new ListSymbolPoint(ValueType.Pulse);
        private ListSymbolPoint HeartRatePoints = new ListSymbolPoint(ValueType.HeartRate);
        /// <summary>
        /// Filled only by the decimal AddBreathPoint overload; the string overload routes to
        /// AddBreathPointNew instead.
        /// </summary>
        private ListSymbolPoint BreathePoints = new ListSymbolPoint(ValueType.Breathe);
        /// <summary>
        /// Receives the breathing symbols from AddBreathPointNew, including the MR markers that
        /// carry the operation-day Tag.
        /// </summary>
        private ListSymbolPoint BreathePointsNew = new ListSymbolPoint(ValueType.Breathe);
        /// <summary>
        /// Filled by AddNrsscore.
        /// </summary>
        private ListSymbolPoint Nrsscore = new ListSymbolPoint(ValueType.Nrsscore);
        /// <summary>
        /// 是否有文本重叠情况
        /// </summary>
        private bool textOverlapping = false;
        /// <summary>
        /// 上点是否需要虚线
        /// </summary>
        public bool verticalLine = false;
        /// <summary>
        /// 进出[]是否为黑色
        /// </summary>
        public bool inOutColorBlack = false;
        /// <summary>
        /// When false, AddInHisTimeInfo passes display as true whatever the scheme;
        /// AddInHisTimeInfoWithNoTime ignores this flag.
        /// </summary>
        public bool isOntheClockDisplay = true;
        #endregion

        /// <summary>
        /// 符号删除事件
        /// </summary>
        public event DelEventHandler SymbolDelClick;

        public AnimalHeatReport()
        {
            // Must run before the subscription below, because ctrlAnimalHeat1 does not exist until
            // the designer code creates it.
            InitializeComponent();
            this.ctrlAnimalHeat1.SymbolDelClick += new CtrlAnimalHeat.DelEventHandler(ctrlAnimalHeat1_SymbolDelClick);
        }

        /// <summary>
        /// 解锁后点了符号的"删除"：把符号的日期、时点和值写入 TimeValueInfo（ValueType 为 -1），再抛出 SymbolDelClick
        /// </summary>
        private void ctrlAnimalHeat1_SymbolDelClick(object sender, EventArgs e)
        {
            CtrlSymbol symbol = ctrlAnimalHeat1.SelectSymbol;
            // A delete is ignored while the control is locked, when nothing is selected, or when
            // the symbol is not flagged for deletion. In those cases TimeValueInfo keeps its
            // previous contents and no event is raised.
            if (isLock || symbol == null || !symbol.IsDelte)
            {
                return;
            }
            // The symbol's centre picks its 84 px day column.
            int day = (int)Math.Ceiling((symbol.Location.X + symbol.Width / 2) / 84d);
            Control date = pnInspect.Controls["lbRQ" + day];
            // If no lbRQ label exists for that day, Date becomes an empty string instead of
            // failing.
            TimeValueInfo.Date = date == null ? "" : Convert.ToString(date.Tag);
            TimeValueInfo.Time = symbol.Hour.ToString();
            TimeValueInfo.Value = symbol.SymbolValue.ToString();
            // A ValueType of -1 marks this TimeValueInfo as a deletion for the SymbolDelClick
            // handler.
            TimeValueInfo.ValueType = -1;
            // The flag is cleared before the event fires, so the same symbol is not reported again
            // unless it is flagged once more.
            symbol.IsDelte = false;
            // Only temperature and pulse set VatalType; for heart rate, breathing and other kinds
            // it keeps whatever the previous edit left.
            if (symbol.SymbolValueType == ValueType.AnimalHeat)
            {
                TimeValueInfo.VatalType = 0;
            }
            else if (symbol.SymbolValueType == ValueType.Pulse)
            {
                TimeValueInfo.VatalType = 1;
            }
            if (SymbolDelClick != null)
            {
                SymbolDelClick(this, e);
            }
        }

        #region 设置
        /// <summary>
        /// 病人检测信息
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="inHisDays">入院天数</param>
        /// <param name="operationDays">术后天数</param>
        public void AddInspectInfo(string date, int inHisDays, string operationDays)
        {
            // Values are stored as given, with no parsing or validation of the date text.
            InspectInfo inspectInfo = new InspectInfo();
            inspectInfo.Date = date;
            inspectInfo.InHospitalDays = inHisDays;
            inspectInfo.OperationDays = operationDays;
            this.InspectInfomations.Add(inspectInfo);
        }

        /// <summary>
        /// 病人入院
        /// </summary>
        /// <param name="time">发生时间</param>
        /// <param name="inHisType">进出类型(入院、转科、出院...)</param>
        /// <param name="inHisDays">入院天数</param>
        public void AddInHisTimeInfo(string time, InHisType inHisType, int inHisDays)
        {
            // The point is shown either under scheme 4 or when on-the-clock display is off;
            // verticalLine and SymbolScheme are captured now, not when the chart is drawn.
            AddInHisTimeInfo(time, inHisType, inHisDays, SymbolScheme == 4 || !isOntheClockDisplay, false);
        }

        /// <summary>
        /// 病人入院(不考虑时间，只是单纯的纵线)
        /// </summary>
        /// <param name="time">发生时间</param>
        /// <param name="inHisType">进出类型(入院、转科、出院...)</param>
        /// <param name="inHisDays">入院天数</param>
        public void AddInHisTimeInfoWithNoTime(string time, InHisType inHisType, int inHisDays)
        {
            // Unlike the overload above, only scheme 4 controls display here, and noTime = true
            // asks InHisTimeInfo for a plain vertical line.
            AddInHisTimeInfo(time, inHisType, inHisDays, SymbolScheme == 4, true);
        }

        private void AddInHisTimeInfo(string time, InHisType inHisType, int inHisDays, bool display, bool noTime)
        {
            try
            {
                // The current scheme and verticalLine values are copied into the entry, so later
                // configuration changes do not alter entries already added.
                this.InHisTimeInfomations.Add(new InHisTimeInfo(inHisType, time, inHisDays, this.SymbolScheme, verticalLine, display, noTime));
            }
            catch (Exception ex)
            {
                // A failing entry is reported in a message box and skipped; the caller gets no
                // exception and no sign that the add failed.
                MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置单元格时间段写法
        /// </summary>
        /// <param name="timeSapn">td时间段</param>
        public void SetTimeSpan(int[] timeSapn)
        {
            // The array reference is passed on unchanged, so the chart and every breathing and NRS
            // day control receive the same hours array as this control.
            this.TimeSpan = timeSapn;
            this.ctrlAnimalHeat1.Times = timeSapn;
            // The breathing and pain-score rows place their values by the same hours.
            foreach (CtrlBreathe day in new CtrlBreathe[] { ctrlBreathe1, ctrlBreathe2, ctrlBreathe3, ctrlBreathe4, ctrlBreathe5, ctrlBreathe6, ctrlBreathe7,
                ctrlNrsscore1, ctrlNrsscore2, ctrlNrsscore3, ctrlNrsscore4, ctrlNrsscore5, ctrlNrsscore6, ctrlNrsscore7 })
            {
                day.times = timeSapn;
            }
        }

        /// <summary>
        /// 设置符号显示方案
        /// </summary>
        /// <param name="param">方案</param>
        public void SetSymBolConfig(int param)
        {
            this.SymbolScheme = param;
        }

        /// <summary>
        /// 设置生命体征标题
        /// </summary>
        /// <param name="signLableNames">生命体征标题，依次写入 lbSign0、lbSign1……</param>
        public void SetSignConfig(string[] signLableNames)
        {
            // A null array leaves every label unchanged.
            if (signLableNames != null)
            {
                for (int i = 0; i < signLableNames.Length; i++)
                {
                    // A missing lbSign label is skipped, and names beyond the last existing label
                    // have no effect.
                    Control label = pnSignsLable.Controls["lbSign" + i];
                    if (label != null)
                    {
                        label.Text = signLableNames[i];
                    }
                }
            }
        }

        /// <summary>
        /// 体温单体征值域
        /// </summary>
        /// <param name="baseValue">12小时格子度数</param>
        /// <param name="detaValue">半个格子度数</param>
        /// <param name="scaleValues">刻度值</param>
        public void SetBaseAnimalHeat(int baseValue, decimal detaValue, string[] scaleValues)
        {
            // The base and half-step values go straight to the chart control; the scale labels are
            // built from the same call by InitScaleValues on pnAnimal.
            this.ctrlAnimalHeat1.BaseAnimalHeat = baseValue;
            this.ctrlAnimalHeat1.DetaAnimalHeat = detaValue;
            InitScaleValues(ValueType.AnimalHeat, scaleValues, pnAnimal);
        }

        /// <summary>
        /// 设置脉搏值域
        /// </summary>
        /// <param name="baseValue">12小时格子度数</param>
        /// <param name="detaValue">半个格子度数</param>
        /// <param name="scaleValues">刻度值</param>
        public void SetBasePulse(int baseValue, decimal detaValue, string[] scaleValues)
        {
            this.ctrlAnimalHeat1.BasePulse = baseValue;
            this.ctrlAnimalHeat1.DetaPulse = detaValue;
            InitScaleValues(ValueType.Pulse, scaleValues, pnPulse);
        }

        /// <summary>
        /// 设置呼吸值域（没有呼吸的刻度栏，scaleValues 不用）
        /// </summary>
        /// <param name="baseValue">12小时格子度数</param>
        /// <param name="detaValue">半个格子度数</param>
        /// <param name="scaleValues">刻度值</param>
        public void SetBaseBreath(int baseValue, decimal detaValue, string[] scaleValues)
        {
            // Only the chart's breathing base and step are set; no scale panel is built for
            // breathing.
            this.ctrlAnimalHeat1.BaseBreathe = baseValue;
            this.ctrlAnimalHeat1.DetaBreathe = detaValue;
        }
        #endregion

        /// <summary>
        /// 给体温点添加单位
        /// </summary>
        /// <param name="value">体温值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="type">体温值标识</param>
        /// <param name="heatType">测温方式</param>
        public void AddAnimalHeatPoint(string value, int inHospitalDays, string inspectTime, int type, string heatType)
        {
            // Schemes 1 and 3 share one set of rules here and scheme 2 has its own; for any other
            // scheme no temperature point is added.
            if (SymbolScheme == 1 || SymbolScheme == 3)
            {
                // Type codes 1 to 4 bypass the text checks and go straight to Convert.ToDecimal,
                // which throws if the value is not numeric.
                if (type == 1)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Down, Color.Red, lnDown);
                }
                else if (type == 2)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Checked, Color.Blue, lnNone);
                }
                else if (type == 3)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.NormalDown, Color.Red, lnDown);
                }
                else if (type == 4)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.CheckUp, Color.Blue, lnNone);
                }
                else
                {
                    // The pattern accepts an optional minus sign, digits and an optional fraction.
                    // "36.5" and "-1" match, while ".5", "36." and empty text do not, and those
                    // fall through to the free-text branch.
                    Regex reg = new Regex("^(-?\\d+)(\\.\\d+)?$");
                    // The three status words become text markers with value 0 and no link line, so
                    // they break the temperature curve.
                    if (value == "不在")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.None, Color.Black, lnNone);
                    }
                    else if (value == "请假")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.AskForLeave, Color.Black, lnNone);
                    }
                    else if (value == "拒测")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Reject, Color.Black, lnNone);
                    }
                    else if (!reg.IsMatch(value))
                    {
                        // Non-numeric text is drawn as-is through the string overload, which sets
                        // the value to 0.
                        AddAnimalHeatPoint(value, inHospitalDays, inspectTime, HeatType.Other, Color.Black, lnNone);
                    }
                    else if (Convert.ToDecimal(value) <= 35) //低于35度
                    {
                        if (SymbolScheme == 3)
                        {
                            AddAnimalHeatPoint(Convert.ToDecimal(value), inHospitalDays, inspectTime, HeatType.Normal, Color.Blue, linkLine);
                        }
                        else
                        {
                            AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Low, Color.Black, lnNone);
                        }
                    }
                    else 
                    {
                        decimal numValue = Convert.ToDecimal(value);
                        // A type of -1 marks a rising point, drawn with the dashed blue lnUp line.
                        if (type == -1)
                        {
                            AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Up, Color.Blue, lnUp);
                        }
                        else
                        {
                            // Rectal or oral readings append the measuring method to the hour
                            // text, for example "8" becomes "8口温". The decimal overload strips it
                            // again and uses it to pick the symbol.
                            if (heatType == "肛温" || heatType == "口温")
                                AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime + heatType, HeatType.Normal, Color.Blue, linkLine);
                            else
                                AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Normal, Color.Blue, linkLine);
                        }
                    }
                }
            }
            else if (SymbolScheme == 2)
            {
                // In scheme 2, a falling point after a rising point with the same value becomes a
                // LAST marker with no link line. For example, Up at 38.5 followed by type 1 at
                // 38.5 gives LAST, while type 1 at 37.8 gives a normal Down point.
                if (type == 1)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    //获取最后一个升温数值
                    var lastPoint = AnimalHeatPoints.GetLastPoint();
                    if (lastPoint != null && lastPoint.SymbolHeatType == HeatType.Up && lastPoint.SymbolValue == numValue)
                    {
                        AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.LAST, Color.Red, lnNone);
                    }
                    else
                    {
                        AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Down, Color.Red, lnDown);
                    }
                }
                else if (type == 2)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Checked, Color.Blue, lnNone);
                }
                else if (type == 3)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.NormalDown, Color.Red, lnDown);
                }
                else if (type == 4)
                {
                    decimal numValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.CheckUp, Color.Blue, lnNone);
                }
                else
                {
                    Regex reg = new Regex("^(-?\\d+)(\\.\\d+)?$");
                    if (value == "不在")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.None, Color.Black, lnNone);
                    }
                    else if (value == "请假")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.AskForLeave, Color.Black, lnNone);
                    }
                    else if (value == "拒测")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Reject, Color.Black, lnNone);
                    }
                    else if (!reg.IsMatch(value))
                    {
                        AddAnimalHeatPoint(value, inHospitalDays, inspectTime, HeatType.Other, Color.Black, lnNone);
                    }
                    else if (Convert.ToDecimal(value) <= 35) //低于35度
                    {
                        // Inside the scheme 2 branch this test always holds, so values at or below
                        // 35 are plotted as normal linked points.
                        if (SymbolScheme == 2)
                        {
                            AddAnimalHeatPoint(Convert.ToDecimal(value), inHospitalDays, inspectTime, HeatType.Normal, Color.Blue, linkLine);
                        }
                        else
                        {
                            AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Low, Color.Black, lnNone);
                        }
                    }
                    else //大于35度
                    {
                        decimal numValue = Convert.ToDecimal(value);
                        if (type == -1)
                        {
                            // Recolouring the shared lnUp and linkLine makes every symbol that
                            // holds them, earlier or later, use cyan for its link line.
                            lnUp.LineColor = Color.Cyan;
                            AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Up, Color.Cyan, lnUp);
                        }
                        else
                        {
                            linkLine.LineColor = Color.Cyan;
                            AddAnimalHeatPoint(numValue, inHospitalDays, inspectTime, HeatType.Normal, Color.Cyan, linkLine);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 添加体温图标
        /// </summary>
        /// <param name="value">体温值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="heatType">体温类型</param>
        /// <param name="color">颜色</param>
        /// <param name="linkLine">连接线</param>
        public void AddAnimalHeatPoint(decimal value, int inHospitalDays, string inspectTime, HeatType heatType, Color color, LinkLine linkLine)
        {
            string temperatureType = "";
            // Strips the measuring method that the string overload may have appended, so the hour
            // can be parsed; the method is kept for the scheme 1 symbol choice below.
            if (inspectTime.Contains("肛温"))
            {
                inspectTime = inspectTime.Replace("肛温", "");
                temperatureType = "肛温";
            }
            else if (inspectTime.Contains("口温"))
            {
                inspectTime = inspectTime.Replace("口温", "");
                temperatureType = "口温";
            }

            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            ctrlSymbol.SymbolValue = value;
            ctrlSymbol.SymbolValueType = ValueType.AnimalHeat;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            // Throws if the hour text, after stripping, is not a whole number.
            int time=Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linkLine;
            ctrlSymbol.SymbolHeatType = heatType;
            switch (heatType)
            {
                case HeatType.Normal:
                    // Normal points at or below 35 use a tall 15×51 control for the low marker,
                    // CircleDown under scheme 3 and Low otherwise.
                    if (ctrlSymbol.SymbolValue <= 35) //体温低于35度
                    {
                        if (SymbolScheme == 3)
                        {
                            ctrlSymbol.SymbolType = SymbolType.CircleDown;
                        }
                        else
                        {
                            ctrlSymbol.SymbolType = SymbolType.Low;
                        }
                        ctrlSymbol.SetCtrlWidthHeight(15, 51);
                        ctrlSymbol.SymbolWidth = 14;
                        ctrlSymbol.SymbolHeight = 50;
                    }
                    else
                    {
                        // Above 35, scheme 1 draws oral readings as a solid circle, rectal
                        // readings as an empty circle and others as a fork. Schemes 2 and 3 always
                        // use CircleFork, and any other scheme leaves SymbolType unassigned here.
                        if (SymbolScheme == 1)
                        {
                            if (temperatureType == "口温")
                                ctrlSymbol.SymbolType = SymbolType.CircleSolid;
                            else if (temperatureType == "肛温")
                                ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                            else
                                ctrlSymbol.SymbolType = SymbolType.Fork;
                        }
                        else if (SymbolScheme == 2 || SymbolScheme == 3)
                        {
                            ctrlSymbol.SymbolType = SymbolType.CircleFork;
                        }
                        ctrlSymbol.SetCtrlWidthHeight(15, 15);
                        ctrlSymbol.SymbolWidth = 14;
                        ctrlSymbol.SymbolHeight = 14;
                    }
                    ctrlSymbol.SymbolText = inspectTime + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Checked:
                    ctrlSymbol.SymbolType = SymbolType.Trangle;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.CheckUp:
                    ctrlSymbol.SymbolType = SymbolType.Trangle;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Overlap:
                    ctrlSymbol.SymbolType = SymbolType.CircleFork1;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Up:
                    ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    // Hours above 24 are shown as the next day's hour in the tooltip, for example
                    // 28 becomes "4时…". Hour itself stays 28.
                    ctrlSymbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Down:
                    ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.NormalDown:
                    // A NormalDown point is placed one hour before its reading, for example an 8
                    // o'clock reading gets Hour 7, while the tooltip still shows the original
                    // hour.
                    ctrlSymbol.Hour = time - 1;
                    ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.GOUP:
                    ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                // Status markers (None, Low, Reject, AskForLeave) use a taller 15×29 control with
                // a 14×36 symbol for the marker text, and their tooltip shows the value, which is
                // 0 when set by the string overload.
                case HeatType.None:
                    ctrlSymbol.SymbolType = SymbolType.None;
                    ctrlSymbol.SetCtrlWidthHeight(15, 29);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 36;
                    ctrlSymbol.SymbolText = inspectTime + "时病人:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Low:
                    ctrlSymbol.SymbolType = SymbolType.Low;
                    ctrlSymbol.SetCtrlWidthHeight(15, 29);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 36;
                    ctrlSymbol.SymbolText = inspectTime + "时病人:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Reject:
                    ctrlSymbol.SymbolType = SymbolType.Reject;
                    ctrlSymbol.SetCtrlWidthHeight(15, 29);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 36;
                    ctrlSymbol.SymbolText = inspectTime + "时病人:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
                case HeatType.AskForLeave:
                    ctrlSymbol.SymbolType = SymbolType.AskForLeave;
                    ctrlSymbol.SetCtrlWidthHeight(15, 29);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 36;
                    ctrlSymbol.SymbolText = inspectTime + "时病人:" + ctrlSymbol.SymbolValue.ToString();
                    break;
                // LAST sets no SymbolText, so its tooltip is whatever CtrlSymbol has by default.
                case HeatType.LAST:
                    ctrlSymbol.Hour = time;
                    ctrlSymbol.SymbolType = SymbolType.Last;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    break;
                // Any other heat type gets a standard 15×15 symbol and a temperature tooltip, but
                // no SymbolType is assigned.
                default:
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时温度值:" + ctrlSymbol.SymbolValue.ToString() + "°";
                    break;
            }
            
            AnimalHeatPoints.Add(ctrlSymbol);
        }

        /// <summary>
        /// 添加体温文字标识
        /// </summary>
        /// <param name="value">显示文字</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="heatType">体温类型</param>
        /// <param name="color">颜色</param>
        /// <param name="linkLine">连接线</param>
        public void AddAnimalHeatPoint(string value, int inHospitalDays, string inspectTime, HeatType heatType, Color color, LinkLine linkLine)
        {
            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            // Free-text markers carry no numeric value; the text itself becomes SymbolText and is
            // shown in a 15×29 control.
            ctrlSymbol.SymbolValue = 0;
            ctrlSymbol.SymbolValueType = ValueType.AnimalHeat;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            // Unlike the decimal overload, no measuring-method suffix is stripped, so an hour such
            // as "8口温" throws here.
            int time = Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linkLine;
            ctrlSymbol.SymbolHeatType = heatType;
            ctrlSymbol.SymbolType = SymbolType.Other;
            ctrlSymbol.SetCtrlWidthHeight(15, 29);
            ctrlSymbol.SymbolWidth = 14;
            ctrlSymbol.SymbolHeight = 36;
            ctrlSymbol.SymbolText = value;
            AnimalHeatPoints.Add(ctrlSymbol);
        }


        /// <summary>
        /// 给脉搏添加单位
        /// </summary>
        /// <param name="value">脉搏值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        public void AddPlusPoint(string value, int inHospitalDays, string inspectTime)
        {
            // Throws if the pulse text is not numeric; every pulse point is solid red and linked
            // with the shared linePulse.
            decimal numValue = Convert.ToDecimal(value);
            AddPlusPoint(numValue, inHospitalDays, inspectTime, Color.Red, linePulse);
        }

        /// <summary>
        /// 添加脉搏图标
        /// </summary>
        /// <param name="value">脉搏值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="color">颜色</param>
        /// <param name="linkLine">连接线</param>
        public void AddPlusPoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine)
        {
            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            ctrlSymbol.SymbolValue = value;
            ctrlSymbol.SymbolValueType = ValueType.Pulse;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            int time=Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linkLine;
            ctrlSymbol.SymbolType = SymbolType.CircleSolid;
            ctrlSymbol.SetCtrlWidthHeight(15, 15);
            ctrlSymbol.SymbolWidth = 14;
            ctrlSymbol.SymbolHeight = 14;
            // Pulse and heart rate differ only in their list, value type and symbol: a solid
            // circle here, an empty circle for heart rate.
            ctrlSymbol.SymbolText = inspectTime + "时脉搏值:" + ctrlSymbol.SymbolValue.ToString() + "次/分";
            PulsePoints.Add(ctrlSymbol);
        }

        /// <summary>
        /// 给心率添加单位
        /// </summary>
        /// <param name="value">心率值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        public void AddHeartRatePoint(string value, int inHospitalDays, string inspectTime)
        {
            // Throws if the heart-rate text is not numeric; every point shares lineHeartRate.
            decimal numValue = Convert.ToDecimal(value);
            AddHeartRatePoint(numValue, inHospitalDays, inspectTime, Color.Red, lineHeartRate);
        }

        /// <summary>
        /// 添加心率图标
        /// </summary>
        /// <param name="value">心率值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="color">颜色</param>
        /// <param name="linkLine">连接线</param>
        public void AddHeartRatePoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine)
        {
            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            ctrlSymbol.SymbolValue = value;
            ctrlSymbol.SymbolValueType = ValueType.HeartRate;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            int time=Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linkLine;
            ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
            ctrlSymbol.SetCtrlWidthHeight(15, 15);
            ctrlSymbol.SymbolWidth = 14;
            ctrlSymbol.SymbolHeight = 14;
            ctrlSymbol.SymbolText = inspectTime + "时心率值:" + ctrlSymbol.SymbolValue.ToString() + "次/分";
            HeartRatePoints.Add(ctrlSymbol);
        }

        /// <summary>
        /// 给呼吸点添加单位
        /// </summary>
        /// <param name="value">呼吸值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="MRdays">手术天数</param>
        public void AddBreathPoint(string value, int inHospitalDays, string inspectTime,int MRdays)
        {
            // Only scheme 1 records breathing; under any other scheme the call does nothing, even
            // for numeric values.
            if (SymbolScheme == 1)
            {
                // "MR" goes to AddBreathPointNew as an operation marker, carrying the
                // operation-day count. Its value of 10 is not stored, because that method skips
                // SymbolValue for MR.
                if (value == "MR")
                {
                    AddBreathPointNew(10, inHospitalDays, inspectTime, Color.Black, linBreath, BreathType.MR, MRdays);
                }
                else
                {
                    // Any other text must be numeric or Convert.ToDecimal throws; ordinary
                    // readings are stored with an operation-day count of 0.
                    decimal numValue = Convert.ToDecimal(value);
                    AddBreathPointNew(numValue, inHospitalDays, inspectTime, Color.Black, linBreath, BreathType.Normal, 0);
                }
            }
        }

        /// <summary>
        /// 添加呼吸图标
        /// </summary>
        /// <param name="value">呼吸值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="color">颜色</param>
        /// <param name="linkLine">连接线</param>
        /// <param name="MRdays">手术天数</param>
        public void AddBreathPoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine, BreathType breathType,int MRdays)
        {
            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            ctrlSymbol.SymbolValue = value;
            ctrlSymbol.SymbolValueType = ValueType.Breathe;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            int time=Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linkLine;
            // This overload stores MRdays on the symbol; AddBreathPointNew instead turns it into a
            // Tag.
            ctrlSymbol.MRDays = MRdays;
            switch (breathType)
            {
                case BreathType.Normal:
                    ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时呼吸值:" + ctrlSymbol.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.MR:
                    ctrlSymbol.SymbolType = SymbolType.MR;
                    // MR markers are twice as wide (29×14) as ordinary breathing circles.
                    ctrlSymbol.SetCtrlWidthHeight(29, 14);
                    ctrlSymbol.SymbolWidth = 28;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时呼吸值:" + ctrlSymbol.SymbolValue.ToString() + "次/分";
                    break;
                // None sets no tooltip text.
                case BreathType.None:
                    ctrlSymbol.SymbolType = SymbolType.None;
                    ctrlSymbol.SetCtrlWidthHeight(15, 29);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 28;
                    break;
            }
            BreathePoints.Add(ctrlSymbol);
        }

        /// <summary>
        /// 添加呼吸图标新（显示手术日期）
        /// </summary>
        /// <param name="value">呼吸值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="color">颜色</param>
        /// <param name="linkLine">连接线</param>
        /// <param name="MRdays">手术天数</param>
        public void AddBreathPointNew(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine, BreathType breathType, int MRdays)
        {
            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            // For MR markers SymbolValue is never set, so their tooltip below shows CtrlSymbol's
            // default value, not a breathing count.
            if (breathType != BreathType.MR)
            {
                ctrlSymbol.SymbolValue = value;
            }
            ctrlSymbol.SymbolValueType = ValueType.Breathe;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            int time = Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linkLine;
            switch (breathType)
            {
                case BreathType.Normal:
                    ctrlSymbol.SymbolType = SymbolType.CircleEmpty;
                    ctrlSymbol.SetCtrlWidthHeight(15, 15);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时呼吸值:" + ctrlSymbol.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.MR:
                    // A "®" prefix is shown on hospital day 1 or earlier, on days 8, 15, 22 and so
                    // on ((d − 1) % 7 == 0 with d > 7), or when MRdays is 1. Otherwise a non-zero
                    // count is shown bare. For example, day 8 with MRdays 3 gives "®3", day 5 with
                    // 3 gives "3", and day 5 with 0 sets no Tag.
                    if (ctrlSymbol.InHospatalDays <= 1 || (ctrlSymbol.InHospatalDays > 7 && (ctrlSymbol.InHospatalDays - 1) % 7 == 0) || MRdays == 1)
                    {
                        ctrlSymbol.Tag = "®" + MRdays;
                    }
                    else if (MRdays != 0)
                    {
                        ctrlSymbol.Tag = MRdays.ToString();
                    }
                    ctrlSymbol.SymbolType = SymbolType.MR;
                    ctrlSymbol.SetCtrlWidthHeight(29, 14);
                    ctrlSymbol.SymbolWidth = 28;
                    ctrlSymbol.SymbolHeight = 14;
                    ctrlSymbol.SymbolText = inspectTime + "时呼吸值:" + ctrlSymbol.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.None:
                    ctrlSymbol.SymbolType = SymbolType.None;
                    ctrlSymbol.SetCtrlWidthHeight(15, 29);
                    ctrlSymbol.SymbolWidth = 14;
                    ctrlSymbol.SymbolHeight = 28;
                    break;
            }
            BreathePointsNew.Add(ctrlSymbol);
        }

        /// <summary>
        /// NRS分值
        /// </summary>
        /// <param name="value">NRS分值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">记录时间点</param>
        /// <param name="color">颜色</param>
        /// <param name="MRdays">手术天数</param>
        public void AddNrsscore(decimal value, int inHospitalDays, string inspectTime, Color color, int MRdays)
        {
            // Pain scores are drawn as an Other symbol in a 15×29 control, linked with the shared
            // black breathing line; no tooltip text is set.
            CtrlSymbol ctrlSymbol = new CtrlSymbol();
            ctrlSymbol.SymbolValue = value;
            ctrlSymbol.SymbolValueType = ValueType.Nrsscore;
            ctrlSymbol.InHospatalDays = inHospitalDays;
            int time = Convert.ToInt32(inspectTime);
            ctrlSymbol.Hour = time;
            ctrlSymbol.SymbolColor = color;
            ctrlSymbol.SymboLinkLine = linBreath;
            ctrlSymbol.SymbolType = SymbolType.Other;
            ctrlSymbol.SetCtrlWidthHeight(15, 29);
            ctrlSymbol.SymbolWidth = 14;
            ctrlSymbol.SymbolHeight = 28;
            Nrsscore.Add(ctrlSymbol);
        }

        /// <summary>
        /// 添加体征
        /// </summary>
        /// <param name="signValue1">呼吸值</param>
        /// <param name="signValue2">心率值</param>
        /// <param name="signValue3">脉搏值</param>
        /// <param name="signValue4">体重值</param>
        /// <param name="signValue5">大便值</param>
        /// <param name="signValue6">大便时间</param>
        /// <param name="signValue7">小便值</param>
        /// <param name="signValue8">小便时间</param>
        /// <param name="signValue9">尿量/24h</param>
        /// <param name="signValue10">尿量性质</param>
        /// <param name="signValue11">入量</param>
        /// <param name="signValue12">入量性质</param>
        /// <param name="signValue13">手术</param>
        public void AddSignsInfo(string signValue1, string signValue2, string signValue3, string signValue4, string signValue5, string signValue6, string signValue7, string signValue8, string signValue9, string signValue10, string signValue11, string signValue12, string signValue13)
        {
            // Parameters map one-to-one onto SignType1…SignType13 in order, so callers must pass
            // values in the order given above; no value is parsed or checked.
            VitalSignsInfo signsInfo = new VitalSignsInfo();
            signsInfo.SignType1 = signValue1;
            signsInfo.SignType2 = signValue2;
            signsInfo.SignType3 = signValue3;
            signsInfo.SignType4 = signValue4;
            signsInfo.SignType5 = signValue5;
            signsInfo.SignType6 = signValue6;
            signsInfo.SignType7 = signValue7;
            signsInfo.SignType8 = signValue8;
            signsInfo.SignType9 = signValue9;
            signsInfo.SignType10 = signValue10;
            signsInfo.SignType11 = signValue11;
            signsInfo.SignType12 = signValue12;
            signsInfo.SignType13 = signValue13;

            SignsInfomations.Add(signsInfo);
        }
    }
}
