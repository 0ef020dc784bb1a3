/*
 * Builds a vital-signs chart control: public Add methods turn raw readings (temperature, pulse,
 * heart rate, breathing, pain score) into CtrlSymbol objects, and turn admission events, daily
 * inspection rows and sign rows into info records, each appended to a list field of this class.
 * Temperature text goes first through the string AddAnimalHeatPoint, which sorts the reading into
 * a HeatType and picks a colour and a shared LinkLine. The decimal overload then chooses the
 * shape, size and tooltip text. SymbolScheme, verticalLine and isOntheClockDisplay are read at the
 * moment a point or event is added, so they must be set before the data arrives. A delete on
 * ctrlAnimalHeat1 fills the public TimeValueInfo and is raised again as this control's
 * SymbolDelClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar;

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport3 : UserControl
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
        /// Filled by AddInspectInfo, one row per call in call order; duplicate dates are kept as
        /// separate rows.
        /// </summary>
        private List<InspectInfo> InspectInfomations = new List<InspectInfo>();
        /// <summary>
        /// Filled by the AddInHisTimeInfo overloads; an event whose InHisTimeInfo constructor threw
        /// never reaches this list.
        /// </summary>
        private List<InHisTimeInfo> InHisTimeInfomations = new List<InHisTimeInfo>();
        /// <summary>
        /// One VitalSignsInfo per AddSignsInfo call, kept in call order.
        /// </summary>
        private List<VitalSignsInfo> SignsInfomations = new List<VitalSignsInfo>();
        private List<ListSymbolPoint> ListSymbolSource = new List<ListSymbolPoint>();
        /// <summary>
        /// Holds the temperature symbols from both symbol-building AddAnimalHeatPoint overloads.
        /// Scheme 2's cooling check reads the last element, so the order of the calls changes what
        /// gets drawn.
        /// </summary>
        private ListSymbolPoint AnimalHeatPoints = new ListSymbolPoint(ValueType.AnimalHeat);
        /// <summary>
        /// Pulse symbols from AddPlusPoint, each a filled circle unless a caller overrides the
        /// colour or line.
        /// </summary>
        private ListSymbolPoint PulsePoints = new ListSymbolPoint(ValueType.Pulse);
        /// <summary>
        /// Heart-rate symbols from AddHeartRatePoint, drawn as empty circles.
        /// </summary>
        private ListSymbolPoint HeartRatePoints = new ListSymbolPoint(ValueType.HeartRate);
        /// <summary>
        /// Filled only by the decimal AddBreathPoint overload. The string overload sends its
        /// readings to BreathePointsNew instead.
        /// </summary>
        private ListSymbolPoint BreathePoints = new ListSymbolPoint(ValueType.Breathe);
        /// <summary>
        /// Filled by AddBreathPointNew, which is where scheme-1 breathing readings from the string
        /// AddBreathPoint end up.
        /// </summary>
        private ListSymbolPoint BreathePointsNew = new ListSymbolPoint(ValueType.Breathe);
        /// <summary>
        /// Pain-score symbols from AddNrsscore.
        /// </summary>
        private ListSymbolPoint Nrsscore = new ListSymbolPoint(ValueType.Nrsscore);
        /// <summary>
        /// ctrlAnimalHeat2 的数据源：TTQDPoints、YYHTTPoints、TTPGPoints
        /// </summary>
        private List<ListSymbolPoint> ListTTQDSource = new List<ListSymbolPoint>();
        /// <summary>
        /// All three lists are created with ValueType.TTQD, so their value type alone does not tell
        /// them apart.
        /// </summary>
        private ListSymbolPoint TTQDPoints = new ListSymbolPoint(ValueType.TTQD);
        private ListSymbolPoint YYHTTPoints = new ListSymbolPoint(ValueType.TTQD);
        private ListSymbolPoint TTPGPoints = new ListSymbolPoint(ValueType.TTQD);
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
        /// When false, the plain AddInHisTimeInfo passes display = true for every new event,
        /// whatever the scheme. The value is read when each event is added.
        /// </summary>
        public bool isOntheClockDisplay = true;
        #endregion

        /// <summary>
        /// 符号删除事件
        /// </summary>
        public event DelEventHandler SymbolDelClick;

        public AnimalHeatReport3()
        {
            InitializeComponent();
            // Routes the inner chart's delete notification through the handler below. That handler
            // fills TimeValueInfo before raising SymbolDelClick from this control.
            this.ctrlAnimalHeat1.SymbolDelClick += new CtrlAnimalHeat.DelEventHandler(ctrlAnimalHeat1_SymbolDelClick);
        }

        /// <summary>
        /// 解锁后点了符号的"删除"：把符号的日期、时点和值写入 TimeValueInfo（ValueType 为 -1），再抛出 SymbolDelClick
        /// </summary>
        private void ctrlAnimalHeat1_SymbolDelClick(object sender, EventArgs e)
        {
            CtrlSymbol symbol = ctrlAnimalHeat1.SelectSymbol;
            // isLock starts as true, so no deletion is reported until the control is unlocked. A
            // null selection, or a symbol whose IsDelte flag is not set, is also ignored.
            if (isLock || symbol == null || !symbol.IsDelte)
            {
                return;
            }
            // The symbol's centre picks its 84 px day column.
            int day = (int)Math.Ceiling((symbol.Location.X + symbol.Width / 2) / 84d);
            // Example: a symbol at X = 100 with Width = 15 gives (100 + 7) / 84 = 1.27, which
            // rounds up to day 2, so lbRQ2's Tag supplies the date. The string indexer searches
            // only pnInspect's direct children and returns null when no control has that name,
            // which leaves the date empty.
            Control date = pnInspect.Controls["lbRQ" + day];
            TimeValueInfo.Date = date == null ? "" : Convert.ToString(date.Tag);
            TimeValueInfo.Time = symbol.Hour.ToString();
            TimeValueInfo.Value = symbol.SymbolValue.ToString();
            TimeValueInfo.ValueType = -1;
            // The flag is cleared before the event fires, so another delete notification for the
            // same symbol fails the guard above until IsDelte is set again.
            symbol.IsDelte = false;
            // TimeValueInfo is a single shared instance. For a symbol that is neither temperature
            // nor pulse, VatalType keeps whatever an earlier deletion left in it.
            if (symbol.SymbolValueType == ValueType.AnimalHeat)
            {
                TimeValueInfo.VatalType = 0;
            }
            else if (symbol.SymbolValueType == ValueType.Pulse)
            {
                TimeValueInfo.VatalType = 1;
            }
            // The event is raised with this control as sender, not ctrlAnimalHeat1. The EventArgs
            // received from the inner chart are passed on unchanged.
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
            // No checks are made: the date text, the day count and the operation-days text are
            // stored exactly as given.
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
            // display is true under scheme 4 or when on-the-clock display is off. noTime is false
            // here. Both flags are computed now, so changing the scheme later does not touch
            // events already added.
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
            // Unlike the overload above, this one ignores isOntheClockDisplay: display depends on
            // scheme 4 alone, and noTime is true.
            AddInHisTimeInfo(time, inHisType, inHisDays, SymbolScheme == 4, true);
        }

        private void AddInHisTimeInfo(string time, InHisType inHisType, int inHisDays, bool display, bool noTime)
        {
            try
            {
                // SymbolScheme and verticalLine are passed as their current values. Setting them
                // after this call has no effect on this event.
                this.InHisTimeInfomations.Add(new InHisTimeInfo(inHisType, time, inHisDays, this.SymbolScheme, verticalLine, display, noTime));
            }
            catch (Exception ex)
            {
                // A constructor failure is shown in a message box and swallowed. The event is left
                // out of InHisTimeInfomations and the caller sees no exception.
                MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 设置单元格时间段写法
        /// </summary>
        /// <param name="timeSapn">td时间段</param>
        public void SetTimeSpan(int[] timeSapn)
        {
            // The same array passed in is handed to this field, to both chart controls and to all
            // fourteen breathing and pain-score day controls.
            this.TimeSpan = timeSapn;
            this.ctrlAnimalHeat1.Times = timeSapn;
            this.ctrlAnimalHeat2.Times = timeSapn;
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
            // Affects only points and events added after this call. Values 1 to 3 choose
            // temperature shapes, scheme 4 changes event display, and the string temperature and
            // breathing entry points add nothing under a scheme they do not handle.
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
                    // The string indexer searches only pnSignsLable's direct children and returns
                    // null when no control matches, so names past the last existing label are
                    // dropped silently. For example, three names write lbSign0, lbSign1 and
                    // lbSign2.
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
            // The range goes straight to ctrlAnimalHeat1, and InitScaleValues builds the
            // temperature scale column in pnAnimal from scaleValues.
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
            // Same pattern as the temperature range, but for the pulse settings of ctrlAnimalHeat1
            // and the pnPulse scale column.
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
            this.ctrlAnimalHeat1.BaseBreathe = baseValue;
            this.ctrlAnimalHeat1.DetaBreathe = detaValue;
        }
        #endregion

        /********************************画点功能函数**************************/

        #region 画点功能函数

        /// <summary>
        /// 根据体温单上的信息给曲线相应的时间点画图
        /// </summary>
        /// <param name="value">体温数值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">体温半小时时间点</param>
        /// <param name="type">1.表示降温 2.表示下示查（倒）
        /// -1.表示该点处于ICU极限疯狂降温以下（向上10度的显示）
        /// 3.表示正常值处于ICU极限疯狂降温以下（正常15度显示）
        /// 4.表示超过我们Icu极限的正常值（15度显示箭头向上）</param>
        public void AddAnimalHeatPoint(string value, int inHospitalDays, 
            string inspectTime, int type, string heatType)
        {
            // Set only in the branches that need a number. Convert.ToDecimal throws
            // FormatException on text that is not a number and returns 0 for null.
            decimal thevalue;
            //复合图的体温曲线,必须是数值,而且在正常的范围之内,图显示15度,其他显示5度并且没有装点的属性
            if (SymbolScheme == 1 || SymbolScheme == 3)
            {
                // Types 1 to 4 take priority over the text: the value is parsed at once and the
                // status-word checks below never run for them.
                if (type == 1)
                {
                    thevalue = Convert.ToDecimal(value);
                    // Type 1 gives a red Down symbol joined by the red dashed lnDown line.
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Down,
                        Color.Red, lnDown);
                    return;
                }
                if (type == 2)
                {
                    thevalue = Convert.ToDecimal(value);
                    // Type 2 gives a blue Checked triangle with no link line.
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Checked,
                        Color.Blue, lnNone);
                    return;
                }
                if (type == 3)
                {
                    thevalue = Convert.ToDecimal(value);
                    // Type 3 gives a red NormalDown symbol, which the decimal overload moves back
                    // one hour.
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.NormalDown,
                        Color.Red, lnDown);
                    return;
                }
                if (type == 4)
                {
                    thevalue = Convert.ToDecimal(value);
                    // Type 4 gives a blue CheckUp triangle with no link line.
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.CheckUp,
                       Color.Blue, lnNone);
                    return;
                }
                //首先判断该数值是否当前体温是非数值 begin

                Regex regex = new Regex("^(-?\\d+)(\\.\\d+)?$");
                // The three status words must match exactly. Each is stored with value 0, black,
                // and lnNone, so the point carries no curve line.
                if (value == "不在")   //不在的情况
                {
                    AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.None,
                        Color.Black, lnNone);
                }
                else if (value == "请假")
                {
                    AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.AskForLeave,
                        Color.Black, lnNone);
                }
                else if (value == "拒测")
                {
                    AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Reject,
                        Color.Black, lnNone);
                }
                else if (!regex.IsMatch(value))  //判断类型
                {
                    // Any other text that is not a plain decimal goes to the text overload and is
                    // shown as SymbolType.Other carrying the raw string. For example, "37.5" and
                    // "-1" match the pattern, but "37." and ".5" do not.
                    AddAnimalHeatPoint(value, inHospitalDays, inspectTime, HeatType.Other,
                         Color.Black, lnNone);
                }
                else if (Convert.ToDecimal(value) <= 35)  //判断类型
                {
                    // Scheme 3 keeps the real reading on the solid blue line, while scheme 1
                    // replaces it with a value-0 Low marker without a line. For example, "34.2"
                    // becomes Normal 34.2 under scheme 3 but Low 0 under scheme 1.
                    if (SymbolScheme == 3)
                    {
                        AddAnimalHeatPoint(Convert.ToDecimal(value), inHospitalDays, inspectTime, HeatType.Normal,
                            Color.Blue, linkLine);
                    }
                    else
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Low, Color.Black, lnNone);
                    }

                }
                else
                {
                    thevalue = Convert.ToDecimal(value);

                    // type -1 takes effect only here, for numeric readings above 35. Any type
                    // other than 1 to 4 and -1 is drawn as a normal reading.
                    if (type == -1)
                    {
                        AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Up,
                            Color.Blue, lnUp);
                    }
                    else
                    {
                        // Only 肛温 and 口温 are appended to the hour, for example "8" + "肛温" gives
                        // "8肛温". The decimal overload strips the suffix again and uses it to
                        // choose the scheme-1 shape.
                        if (heatType == "肛温" || heatType == "口温")
                            AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime + heatType, HeatType.Normal,
                            Color.Blue, linkLine);
                        else
                            AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Normal,
                            Color.Blue, linkLine);
                    }

                }
                //首先判断该数值是否当前体温是非数值 end
            }
            else if (SymbolScheme == 2)  //描画符号数量不限的形式
            {
                // Scheme 2 repeats the scheme-1 classification with three differences: it checks
                // for cooling, it keeps the value of low readings, and it colours normal readings
                // cyan. The heatType argument is not used in this branch.
                if (type == 1)   //降温
                {
                    thevalue = Convert.ToDecimal(value);
                    // Only the most recently added temperature symbol is compared. If it is an Up
                    // point with the same value, for example Up 38.5 followed by cooling to 38.5,
                    // a LAST symbol without a line replaces the usual red Down point.
                    CtrlSymbol lastpoint = this.AnimalHeatPoints.GetLastPoint();
                    if (lastpoint != null && lastpoint.SymbolHeatType == HeatType.Up &&
                        lastpoint.SymbolValue == thevalue)
                    {
                        AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.LAST,
                        Color.Red, lnNone);
                    }
                    else
                    {
                        AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Down,
                        Color.Red, lnDown);
                    }

                }
                else if (type == 2)  //下示查（倒）
                {
                    thevalue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Checked,
                        Color.Blue, lnNone);
                }
                else if (type == 3)  //正常值处于ICU极限疯狂降温以下（正常15度显示）
                {
                    thevalue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.NormalDown,
                        Color.Red, lnDown);
                }
                else if (type == 4)  //超过我们Icu极限的正常值（15度显示箭头向上）
                {
                    thevalue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.CheckUp,
                        Color.Blue, lnNone);
                }
                else
                {
                    //首先判断该数值是否当前体温是非数值 begin

                    Regex regex = new Regex("^(-?\\d+)(\\.\\d+)?$");
                    if (value == "不在")   //不在的情况
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.None,
                          Color.Black, lnNone);
                    }
                    else if (value == "请假")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.AskForLeave,
                            Color.Black, lnNone);
                    }
                    else if (value == "拒测")
                    {
                        AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Reject,
                             Color.Black, lnNone);
                    }
                    else if (!regex.IsMatch(value))  //判断类型
                    {
                        AddAnimalHeatPoint(value, inHospitalDays, inspectTime, HeatType.Other,
                             Color.Black, lnNone);
                    }
                    else if (Convert.ToDecimal(value) <= 35)  //判断类型
                    {
                        if (SymbolScheme == 2)
                        {
                            // Low readings keep their value and the solid line here. The decimal
                            // overload then gives them the Low shape in a 15×51 control because
                            // the value is at most 35.
                            AddAnimalHeatPoint(Convert.ToDecimal(value), inHospitalDays, inspectTime, HeatType.Normal,
                                Color.Blue, linkLine);
                        }
                        else
                        {
                            AddAnimalHeatPoint(0, inHospitalDays, inspectTime, HeatType.Low, Color.Black, lnNone);
                        }
                    }
                    else
                    {
                        thevalue = Convert.ToDecimal(value);
                        if (type == -1)
                        {
                            // lnUp and linkLine are shared fields. Setting their colour to cyan
                            // here also changes the colour that every later call passing these
                            // fields carries.
                            lnUp.LineColor = Color.Cyan;
                            AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Up,
                                Color.Cyan, lnUp);
                        }
                        else
                        {
                            linkLine.LineColor = Color.Cyan;
                            AddAnimalHeatPoint(thevalue, inHospitalDays, inspectTime, HeatType.Normal,
                                Color.Cyan, linkLine);
                        }
                    }
                    //首先判断该数值是否当前体温是非数值 end
                }
            }
        }

        /// <summary>
        /// 添加体温点
        /// </summary>
        /// <param name="value">温度值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">温度点时间(例如12:30---则为:12)</param>
        /// <param name="heatType">温度点类型</param>
        /// <param name="color">点和连接线的颜色</param>
        public void AddAnimalHeatPoint(decimal value, int inHospitalDays, 
            string inspectTime, HeatType heatType, Color color, LinkLine linkLine)
        {
            //分类是 口温 和 肛温的拼接时间
            string tempsign = "";
            // Removes the suffix added by the string overload so the hour can be parsed. For
            // example, "8肛温" becomes hour 8 with tempsign "肛温". Without this step Convert.ToInt32
            // would throw.
            if(inspectTime.Contains("肛温"))
            {
                inspectTime = inspectTime.Replace("肛温","");
                tempsign = "肛温";
            }
            else if (inspectTime.Contains("口温"))
            {
                inspectTime = inspectTime.Replace("口温", "");
                tempsign = "口温";
            }

            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValue = value;
            symbol.SymbolValueType = ValueType.AnimalHeat;  //体温
            symbol.InHospatalDays = inHospitalDays;

            // inspectTime must be an integer string. A fractional or non-numeric hour throws
            // FormatException here, and no point is added.
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linkLine;
            symbol.SymbolHeatType = heatType;
            switch (heatType)
            {
                case HeatType.Normal:
                    // Readings at or below 35 get a tall 15×51 control. Scheme 3 draws CircleDown,
                    // and every other scheme draws the Low shape.
                    if (symbol.SymbolValue <= 35)
                    {
                        if (SymbolScheme == 3)
                        {
                            symbol.SymbolType = SymbolType.CircleDown;
                        }
                        else
                        {
                            symbol.SymbolType = SymbolType.Low;
                        }
                        symbol.SetCtrlWidthHeight(15, 51);
                        symbol.SymbolWidth = 14;
                        symbol.SymbolHeight = 50;
                    }
                    else
                    {
                        // Only scheme 1 looks at the oral or rectal suffix. Schemes 2 and 3 always
                        // use CircleFork, and any other scheme leaves SymbolType as CtrlSymbol set
                        // it.
                        if (SymbolScheme == 1)
                        {
                            if(tempsign == "口温") symbol.SymbolType = SymbolType.CircleSolid;
                            else if(tempsign == "肛温") symbol.SymbolType = SymbolType.CircleEmpty;
                            else symbol.SymbolType = SymbolType.Fork;
                        }
                        else if (SymbolScheme == 2 || SymbolScheme == 3)
                            symbol.SymbolType = SymbolType.CircleFork;
                        symbol.SetCtrlWidthHeight(15, 15);
                        symbol.SymbolWidth = 14;
                        symbol.SymbolHeight = 14;
                    }
                    // Hours above 24 appear unchanged in this text, unlike in the Up, Down,
                    // NormalDown and GOUP cases below.
                    symbol.SymbolText = inspectTime + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.Checked:   //下示查
                    symbol.SymbolType = SymbolType.Trangle;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.CheckUp:   //这里若果超过了5度2格再出现的蓝色倒三角形    
                    symbol.SymbolType = SymbolType.Trangle;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                // The string overload above never chooses Overlap or GOUP. They come only from
                // direct calls to this overload.
                case HeatType.Overlap:   //体温降低时和之前的数值相等的情况
                    symbol.SymbolType = SymbolType.CircleFork1;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.Up:
                    symbol.SymbolType = SymbolType.CircleEmpty;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    // An hour past 24 is shown as the next day's hour, but only in the text. For
                    // example, hour 26 is written as "2时…" while Hour stays 26.
                    symbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.Down:
                    symbol.SymbolType = SymbolType.CircleEmpty;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.NormalDown:    //这里体温也是以正常值画图，只是说该数值超过icu极限值,所以需要回退半格显示
                    // The symbol is placed one hour earlier than recorded, for example 12 is
                    // placed at 11, while its text still shows the recorded hour.
                    symbol.Hour = itime - 1;
                    symbol.SymbolType = SymbolType.CircleEmpty;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.GOUP:
                    symbol.SymbolType = SymbolType.CircleEmpty;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = (Convert.ToInt32(inspectTime) > 24 ? (Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime) + "时温度值:" + symbol.SymbolValue + "°";
                    break;
                // None, Low, Reject and AskForLeave markers use a 15×29 control with a symbol
                // height of 36.
                case HeatType.None:
                    symbol.SymbolType = SymbolType.None;
                    symbol.SetCtrlWidthHeight(15, 29);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 36;
                    symbol.SymbolText = inspectTime + "时病人:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.Low:
                    symbol.SymbolType = SymbolType.Low;
                    symbol.SetCtrlWidthHeight(15, 29);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 36;
                    symbol.SymbolText = inspectTime + "时病人:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.Reject:
                    symbol.SymbolType = SymbolType.Reject;
                    symbol.SetCtrlWidthHeight(15, 29);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 36;
                    symbol.SymbolText = inspectTime + "时病人:" + symbol.SymbolValue + "°";
                    break;
                case HeatType.AskForLeave:
                    symbol.SymbolType = SymbolType.AskForLeave;
                    symbol.SetCtrlWidthHeight(15, 29);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 36;
                    symbol.SymbolText = inspectTime + "时病人:" + symbol.SymbolValue;
                    break;
                case HeatType.LAST:
                    symbol.Hour = itime;
                    symbol.SymbolType = SymbolType.Last;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    break;
                default:
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时温度值:" + symbol.SymbolValue + "°";
                    break;
            }
            // Points are appended in call order. Scheme 2's cooling check in the string overload
            // treats the last element as the previous reading.
            this.AnimalHeatPoints.Add(symbol);
        }

        /// <summary>
        /// 添加体温点（以新换行的形式打印文字）
        /// </summary>
        public void AddAnimalHeatPoint(string value, int inHospitalDays, 
            string inspectTime, HeatType heatType, Color color, LinkLine linkLine)
        {
            // The reading is not a number, so SymbolValue is 0 and the raw text becomes
            // SymbolText. inspectTime must still parse as an integer hour, or Convert.ToInt32
            // throws.
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValue = 0;
            symbol.SymbolValueType = ValueType.AnimalHeat;  //体温
            symbol.InHospatalDays = inHospitalDays;
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linkLine;
            symbol.SymbolHeatType = heatType;
            symbol.SymbolType = SymbolType.Other;
            symbol.SetCtrlWidthHeight(15, 29);
            symbol.SymbolWidth = 14;
            symbol.SymbolHeight = 36;
            symbol.SymbolText = value;
            this.AnimalHeatPoints.Add(symbol);
        }

        /// <summary>
        /// 添加脉搏点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        public void AddPlusPoint(string value, int inHospitalDays, string inspectTime)
        {
            // Throws FormatException for non-numeric text, so pulse has no status-word handling. A
            // null value becomes 0.
            decimal hvalue = Convert.ToDecimal(value);
            AddPlusPoint(hvalue, inHospitalDays, inspectTime, Color.Red, linePulse);
        }

        /// <summary>
        /// 添加脉搏点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        public void AddPlusPoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine)
        {
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValue = value;
            symbol.SymbolValueType = ValueType.Pulse;   //脉搏
            symbol.InHospatalDays = inHospitalDays;
            //也要将时间化为整数
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linkLine;
            // Pulse uses a filled circle and heart rate an empty one. Both default to red with
            // their own solid line fields.
            symbol.SymbolType = SymbolType.CircleSolid;
            symbol.SetCtrlWidthHeight(15, 15);
            symbol.SymbolWidth = 14;
            symbol.SymbolHeight = 14;
            symbol.SymbolText = inspectTime + "时脉搏值:" + symbol.SymbolValue + "次/分";
            this.PulsePoints.Add(symbol);
        }

        /// <summary>
        /// 添加心率点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        public void AddHeartRatePoint(string value, int inHospitalDays, string inspectTime)
        {
            // Same parsing rules as the pulse wrapper: non-numeric text throws and null becomes 0.
            decimal hvalue = Convert.ToDecimal(value);
            AddHeartRatePoint(hvalue, inHospitalDays, inspectTime, Color.Red, lineHeartRate);
        }

        /// <summary>
        /// 添加心率点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        public void AddHeartRatePoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine)
        {
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValue = value;
            symbol.SymbolValueType = ValueType.HeartRate;   //心率
            symbol.InHospatalDays = inHospitalDays;
            //也要将时间化为整数
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linkLine;
            symbol.SymbolType = SymbolType.CircleEmpty;
            symbol.SetCtrlWidthHeight(15, 15);
            symbol.SymbolWidth = 14;
            symbol.SymbolHeight = 14;
            symbol.SymbolText = inspectTime + "时心率值:" + symbol.SymbolValue + "次/分";
            this.HeartRatePoints.Add(symbol);
        }

        /// <summary>
        ///  添加呼吸点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        public void AddBreathPoint(string value, int inHospitalDays, string inspectTime, int MRdays)
        {
            // Only scheme 1 records breathing; under any other scheme the reading is dropped
            // without error. "MR" goes in as BreathType.MR with the caller's MRdays, and a numeric
            // value goes in as Normal with MRdays 0.
            if (SymbolScheme == 1)
            {
                if (value == "MR")
                {
                    AddBreathPointNew(10, inHospitalDays, inspectTime, Color.Black,
                        this.linBreath, BreathType.MR, MRdays);
                }
                else
                {
                    decimal hvalue = Convert.ToDecimal(value);
                    AddBreathPointNew(hvalue, inHospitalDays, inspectTime, Color.Black,
                        this.linBreath, BreathType.Normal, 0);
                }
            }
        }

        /// <summary>
        ///  添加呼吸点
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        public void AddBreathPoint(decimal value, int inHospitalDays, 
            string inspectTime, Color color, LinkLine linkLine, BreathType breathType, int MRdays)
        {
            // Fills BreathePoints and records MRdays on the symbol. The string overload above
            // feeds BreathePointsNew instead.
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValue = value;
            symbol.SymbolValueType = ValueType.Breathe;   //呼吸
            symbol.InHospatalDays = inHospitalDays;
            //也要将时间化为整数
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linkLine;
            symbol.MRDays = MRdays;
            // A BreathType outside these three cases leaves the shape, size and text unset, but
            // the symbol is still added.
            switch (breathType)
            {
                case BreathType.Normal:
                    symbol.SymbolType = SymbolType.CircleEmpty;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时呼吸值:" + symbol.SymbolValue + "次/分";
                    break;
                case BreathType.MR:
                    symbol.SymbolType = SymbolType.MR;
                    symbol.SetCtrlWidthHeight(29, 14);
                    symbol.SymbolWidth = 28;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时呼吸值:" + symbol.SymbolValue + "次/分";
                    break;
                case BreathType.None:
                    symbol.SymbolType = SymbolType.None;
                    symbol.SetCtrlWidthHeight(15, 29);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 28;
                    break;
            }
            this.BreathePoints.Add(symbol);
        }

        /// <summary>
        /// 添加呼吸点（新格式）
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        /// <param name="color"></param>
        /// <param name="linkLine"></param>
        /// <param name="breathType"></param>
        /// <param name="MRdays"></param>
        public void AddBreathPointNew(decimal value, int inHospitalDays,
            string inspectTime, Color color, LinkLine linkLine, BreathType breathType, int MRdays)
        {
            CtrlSymbol symbol = new CtrlSymbol();
            // MR readings store no numeric value; only Normal and None keep the value passed in.
            if (breathType != BreathType.MR)
                symbol.SymbolValue = value;
            symbol.SymbolValueType = ValueType.Breathe;   //呼吸
            symbol.InHospatalDays = inHospitalDays;
            //也要将时间化为整数
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linkLine;
            switch (breathType)
            {
                case BreathType.Normal:
                    symbol.SymbolType = SymbolType.CircleEmpty;
                    symbol.SetCtrlWidthHeight(15, 15);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时呼吸值:" + symbol.SymbolValue + "次/分";
                    break;
                case BreathType.MR:
                    // For example, day 1, day 15 ((15 − 1) % 7 = 0) or MRdays 1 gives "®" followed
                    // by MRdays. Day 10 with MRdays 3 gives "3", and day 10 with MRdays 0 leaves
                    // Tag unset. Days 8, 15, 22 and so on each start a later 7-day group.
                    if (symbol.InHospatalDays <= 1 ||(symbol.InHospatalDays > 7 && (symbol.InHospatalDays-1)% 7 == 0)|| MRdays == 1)
                    {
                        symbol.Tag = "®"+ MRdays.ToString();
                    }
                    else if(MRdays != 0)
                    {
                        symbol.Tag = "" + MRdays.ToString();
                    }

                    symbol.SymbolType = SymbolType.MR;
                    symbol.SetCtrlWidthHeight(29, 14);
                    symbol.SymbolWidth = 28;
                    symbol.SymbolHeight = 14;
                    symbol.SymbolText = inspectTime + "时呼吸值:" + symbol.SymbolValue + "次/分";
                    break;
                case BreathType.None:
                    symbol.SymbolType = SymbolType.None;
                    symbol.SetCtrlWidthHeight(15, 29);
                    symbol.SymbolWidth = 14;
                    symbol.SymbolHeight = 28;
                    break;
            }
            // Appended to BreathePointsNew only, never to BreathePoints.
            BreathePointsNew.Add(symbol);
        }

        /// <summary>
        /// 添加疼痛分数
        /// </summary>
        /// <param name="value"></param>
        /// <param name="inHospitalDays"></param>
        /// <param name="inspectTime"></param>
        /// <param name="color"></param>
        /// <param name="MRdays"></param>
        public void AddNrsscore(decimal value, int inHospitalDays, string inspectTime, Color color, int MRdays)
        {
            // Stored as SymbolType.Other on the shared black breathing line, with no SymbolText.
            // The hour must parse as an integer or Convert.ToInt32 throws.
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValue = value;
            symbol.SymbolValueType = ValueType.Nrsscore;   //疼痛分数
            symbol.InHospatalDays = inHospitalDays;
            //也要将时间化为整数
            int itime = Convert.ToInt32(inspectTime);   //将时间转换为INT
            symbol.Hour = itime;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = linBreath;
            symbol.SymbolType = SymbolType.Other;
            symbol.SetCtrlWidthHeight(15, 29);
            symbol.SymbolWidth = 14;
            symbol.SymbolHeight = 28;

            this.Nrsscore.Add(symbol);
        }

        #endregion

        /********************************adds体征单关键字**************************/

        #region 体征添加集合

        /// <summary>
        /// 添加描画数据
        /// </summary>
        /// <param name="signValue1"></param>
        /// <param name="signValue2"></param>
        /// <param name="signValue3"></param>
        /// <param name="signValue4"></param>
        public void AddSignsInfo(string signValue1, string signValue2, string signValue3,
            string signValue4, string signValue5, string signValue6, string signValue7,
            string signValue8, string signValue9, string signValue10, string signValue11, string signValue12,string signValue13)
        {
            // One record per call. The thirteen values are stored as given, in order, into
            // SignType1 through SignType13, with no parsing or null checks.
            VitalSignsInfo signInfo = new VitalSignsInfo();
            signInfo.SignType1 = signValue1;
            signInfo.SignType2 = signValue2;
            signInfo.SignType3 = signValue3;
            signInfo.SignType4 = signValue4;
            signInfo.SignType5 = signValue5;
            signInfo.SignType6 = signValue6;
            signInfo.SignType7 = signValue7;
            signInfo.SignType8 = signValue8;
            signInfo.SignType9 = signValue9;
            signInfo.SignType10 = signValue10;
            signInfo.SignType11 = signValue11;
            signInfo.SignType12 = signValue12;
            signInfo.SignType13 = signValue13;
            SignsInfomations.Add(signInfo);
        }

        #endregion
    }
}
