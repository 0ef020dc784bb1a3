/*
 * Draws a seven-day temperature chart report as a UserControl. Callers first configure titles,
 * page count, time slots, symbol scheme, scale ranges and patient details. They then add day
 * headers, in/out events, temperature, pulse, heart-rate and breath points and daily vital-sign
 * rows, all of which collect in private lists, and call BindData to write the header labels, hand
 * the point lists to ctrlAnimalHeat1 and fill the seven-column sign table. The add methods read
 * SymbolScheme, verticalLine and isOntheClockDisplay when they run, so these must be set before
 * data is added. When unlocked through the context menu, chart clicks and symbol deletions are
 * turned into a date, hour and value in TimeValueInfo and passed on through MouseUp or
 * SymbolDelClick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport2 : UserControl
    {
        private IContainer components = null;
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
        /// 点击
        /// </summary>
        private bool isLock = true;
        /// <summary>
        /// Chooses the table line and text color in SetColor: 0 gives black and any other value
        /// gives DodgerBlue; only the int constructor assigns it, so the parameterless constructor
        /// always ends up with black.
        /// </summary>
        private int colorFlag = 0;

        #region 属性

        /// <summary>
        /// 编辑类型
        /// </summary>
        private int editType = -2;
        /// <summary>
        /// 时间轴事件编辑时的数据信息
        /// </summary> 
        public ValueInfo TimeValueInfo = new ValueInfo();

        /// <summary>
        /// Backing store for ClickDate; holds the Tag text of the last clicked date label, or an
        /// empty string when that label had no Tag.
        /// </summary>
        private String clickDate = "";
        /// <summary>
        /// The symbol scheme
        /// </summary>
        private int SymbolScheme = 1;
        /// <summary>
        /// The time span
        /// </summary>
        private int[] TimeSpan = new int[] { 4, 8, 12, 14, 16, 20, 24 };
        /// <summary>
        /// The inspect infomations
        /// </summary>
        private List<InspectInfo> InspectInfomations = new List<InspectInfo>();
        /// <summary>
        /// The in his time infomations
        /// </summary>
        private List<InHisTimeInfo> InHisTimeInfomations = new List<InHisTimeInfo>();
        /// <summary>
        /// The signs infomations
        /// </summary>
        private List<VitalSignsInfo> SignsInfomations = new List<VitalSignsInfo>();
        /// <summary>
        /// The list symbol source
        /// </summary>
        private List<ListSymbolPoint> ListSymbolSource = new List<ListSymbolPoint>();
        /// <summary>
        /// The animal heat points
        /// </summary>
        private ListSymbolPoint AnimalHeatPoints = new ListSymbolPoint(ValueType.AnimalHeat);
        /// <summary>
        /// The pulse points
        /// </summary>
        private ListSymbolPoint PulsePoints = new ListSymbolPoint(ValueType.Pulse);
        /// <summary>
        /// The heart rate points
        /// </summary>
        private ListSymbolPoint HeartRatePoints = new ListSymbolPoint(ValueType.HeartRate);
        /// <summary>
        /// The breathe points
        /// </summary>
        private ListSymbolPoint BreathePoints = new ListSymbolPoint(ValueType.Breathe);
        /// <summary>
        /// The breathe points
        /// </summary>
        private ListSymbolPoint BreathePointsNew = new ListSymbolPoint(ValueType.Breathe);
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
        /// Read by AddInHisTimeInfo when an event is added: when false, each event is built with
        /// display true whatever the scheme; events already in the list keep the value they were
        /// built with.
        /// </summary>
        public bool isOntheClockDisplay = true;
        /// <summary>
        /// 报表大标题
        /// </summary>
        public string ReportTitle { get; set; }
        /// <summary>
        /// 报表小标题
        /// </summary>
        public string SubTitle { get; set; }
        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }
        /// <summary>
        /// 病人基本信息
        /// </summary>
        public PatientInfo PatientInfomation { get; set; }
        /// <summary>
        /// 表格线和文字的颜色，由 SetColor 按 colorFlag 设置
        /// </summary>
        private Color lineColor = Color.Black;
        #endregion

        #region 事件
        //定义一个委托  
        public delegate void DelEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Handler list behind SymbolDelClick; it stays null until a handler is added, which
        /// OnSymbolDelClick checks before invoking it.
        /// </summary>
        private DelEventHandler symbolDelClick;
        /// <summary>
        /// Handler list behind OnDateClick; the ClickDate setter invokes it.
        /// </summary>
        private EventHandler dateClick;
        //定义一个自定义事件  
        public event DelEventHandler SymbolDelClick//命名规范，名词  
        {
            add
            {
                symbolDelClick += value;
            }
            remove
            {
                symbolDelClick -= value;
            }
        }

        /// <summary>
        /// Raises SymbolDelClick with this control as sender; it is called from
        /// ctrlAnimalHeat1_SymbolDelClick only after TimeValueInfo holds the deleted symbol's date,
        /// hour and value, so handlers can read them there.
        /// </summary>
        protected void OnSymbolDelClick(EventArgs e)
        {
            if (symbolDelClick != null)
            {
                this.symbolDelClick(this, e);//激发类外登记了该事件的对像上的处理函数  
            }
        }

        /// <summary>
        /// Raised on every assignment to ClickDate, including when the new value is empty or equal
        /// to the old one.
        /// </summary>
        public event EventHandler OnDateClick
        {
            add
            {
                dateClick += value;
            }
            remove
            {
                dateClick -= value;
            }
        }

        public string ClickDate
        {
            get
            {
                return clickDate;
            }
            set
            {
                // The field is stored before the handlers run, so a handler reading ClickDate sees
                // the new value.
                clickDate = value;
                if (dateClick != null)
                {
                    dateClick(this, new EventArgs());
                }
            }
        }
        #endregion
        /// <summary>
        /// InitializeComponent must run first: SetColor walks the created controls and the
        /// subscription needs ctrlAnimalHeat1 to exist; colorFlag stays 0 here, so the colors
        /// become black.
        /// </summary>
        public AnimalHeatReport2()
        {
            this.InitializeComponent();
            SetColor();
            this.ctrlAnimalHeat1.SymbolDelClick += new CtrlAnimalHeat.DelEventHandler(ctrlAnimalHeat1_SymbolDelClick);
        }

        /// <summary>
        /// Same steps as the parameterless constructor, but colorFlag is assigned before SetColor
        /// so the chosen color reaches the controls and the cell borders.
        /// </summary>
        public AnimalHeatReport2(int colorFlag)
        {
            this.InitializeComponent();
            this.colorFlag = colorFlag;
            SetColor();
            this.ctrlAnimalHeat1.SymbolDelClick += new CtrlAnimalHeat.DelEventHandler(ctrlAnimalHeat1_SymbolDelClick);
        }

        /// <summary>
        /// 编辑单元格事件
        /// </summary>
        private void ctrlAnimalHeat1_SymbolDelClick(object sender, EventArgs e)
        {
            // Deletion notices from the chart are ignored while the report is locked, which is the
            // starting state until the context menu toggles it.
            if (!isLock)
            {
                string date = "";
                string time = "";
                string value = "";

                // Only a selected symbol that the chart has flagged for deletion is reported;
                // without one the event is dropped silently.
                if (ctrlAnimalHeat1.SelectSymbol != null && ctrlAnimalHeat1.SelectSymbol.IsDelte)
                {
                    // x is the symbol's horizontal center and each day column is 84 px wide, so
                    // Ceiling(x / 84) is the 1-based day: a symbol at X = 170 with Width 15 gives
                    // x = 177, 177 / 84 ≈ 2.11, index 3, and the date comes from lbRQ3's Tag.
                    int x = ctrlAnimalHeat1.SelectSymbol.Location.X + ctrlAnimalHeat1.SelectSymbol.Width / 2;
                    double index = System.Math.Ceiling((double)x / 84F);
                    #region 获取NsSymbol所属日期
                    // An index outside 1 to 7 (for example 0 when the center is at x = 0) matches
                    // no case and leaves date empty.
                    switch ((int)index)
                    {
                        case 1:
                            date = Convert.ToString(lbRQ1.Tag);
                            break;
                        case 2:
                            date = Convert.ToString(lbRQ2.Tag);
                            break;
                        case 3:
                            date = Convert.ToString(lbRQ3.Tag);
                            break;
                        case 4:
                            date = Convert.ToString(lbRQ4.Tag);
                            break;
                        case 5:
                            date = Convert.ToString(lbRQ5.Tag);
                            break;
                        case 6:
                            date = Convert.ToString(lbRQ6.Tag);
                            break;
                        case 7:
                            date = Convert.ToString(lbRQ7.Tag);
                            break;
                    }
                    #endregion
                    // The hour is the symbol's stored Hour, which for NormalDown marks is one less
                    // than the hour it was added with.
                    time = ctrlAnimalHeat1.SelectSymbol.Hour.ToString();
                    value = ctrlAnimalHeat1.SelectSymbol.SymbolValue.ToString();
                    TimeValueInfo.Date = date;
                    TimeValueInfo.Time = time;
                    TimeValueInfo.Value = value;

                    // ValueType -1 marks TimeValueInfo as a deletion; IsDelte is then cleared so a
                    // later notice for the same symbol fails the check above unless the chart
                    // flags it again.
                    if (ctrlAnimalHeat1.SelectSymbol.IsDelte)
                    {
                        TimeValueInfo.ValueType = -1;
                        ctrlAnimalHeat1.SelectSymbol.IsDelte = false;
                    }

                    // VatalType 0 is temperature and 1 is pulse, the same codes editType uses; for
                    // any other value type VatalType keeps whatever it held from an earlier event.
                    if (ctrlAnimalHeat1.SelectSymbol.SymbolValueType == ValueType.AnimalHeat)
                    {
                        TimeValueInfo.VatalType = 0;
                    }
                    else if (ctrlAnimalHeat1.SelectSymbol.SymbolValueType == ValueType.Pulse)
                    {
                        TimeValueInfo.VatalType = 1;
                    }

                    // Handlers are notified only after TimeValueInfo is fully written.
                    OnSymbolDelClick(e);
                }
            }
        }
        /// <summary>
        /// txt点击事件
        /// 页面跳转
        /// </summary>
        private void date_Click(object sender, EventArgs e)
        {
            // A label without a Tag (never bound, or reset by ClearData) publishes an empty
            // ClickDate, which still raises OnDateClick.
            if (((Label)sender).Tag == null)
            {
                this.ClickDate = "";
            }
            else
            {
                this.ClickDate = ((Label)sender).Tag.ToString();
            }
        }
        /// <summary>
        /// 设置报表大标题
        /// </summary>
        /// <param name="title">报表大标题</param>
        /// <param name="subTitle">报表小标题</param>
        public void SetTitle(string title, string subTitle)
        {
            // Trailing whitespace is trimmed for both the stored property and the label; TrimEnd
            // throws if title or subTitle is null.
            this.ReportTitle = title.TrimEnd();
            this.lbTitle.Text = title.TrimEnd();
            this.SubTitle = subTitle.TrimEnd();
            this.lbSubTitle.Text = subTitle.TrimEnd();
        }
        /// <summary>
        /// 设置总页数
        /// </summary>
        /// <param name="pageCount">总页数</param>
        public void SetPageCount(int pageCount)
        {
            // Stores the count and shows it as plain digits in lbPage.
            this.PageCount = pageCount;
            this.lbPage.Text = pageCount.ToString();
        }

        /// <summary>
        /// 设置单元格时间段写法
        /// </summary>
        /// <param name="timeSapn">td时间段</param>
        public void SetTimeSpan(int[] timeSapn)
        {
            // The same array instance is kept here, handed to the chart as Times and later read by
            // ctrlAnimalHeat1_MouseUp, which indexes positions 0 to 5 for the six slots of a day;
            // the default holds seven hours.
            this.TimeSpan = timeSapn;

            this.ctrlAnimalHeat1.Times = timeSapn;

            // Each of the seven day headers is rebuilt with the current SymbolScheme, so
            // SetSymBolConfig has to come before this call for the headers to use the intended
            // scheme.
            this.ctrlTimeSpan1.CreateTimeSpan(timeSapn, SymbolScheme);
            this.ctrlTimeSpan2.CreateTimeSpan(timeSapn, SymbolScheme);
            this.ctrlTimeSpan3.CreateTimeSpan(timeSapn, SymbolScheme);
            this.ctrlTimeSpan4.CreateTimeSpan(timeSapn, SymbolScheme);
            this.ctrlTimeSpan5.CreateTimeSpan(timeSapn, SymbolScheme);
            this.ctrlTimeSpan6.CreateTimeSpan(timeSapn, SymbolScheme);
            this.ctrlTimeSpan7.CreateTimeSpan(timeSapn, SymbolScheme);
        }

        /// <summary>
        /// 设置符号显示方案
        /// </summary>
        /// <param name="param">方案(1、表示蓝勾痕(36.5标记为低温)、2、表示（点携带数据）)</param>
        /// <remarks>
        /// 1、蓝勾痕:表明大于34度以上的数据，如果小于34度为低温；
        /// 2、点表示法:数据为一条线上的点，大于34度的数据从34度从开始画。如果小于34度为低温符号
        /// </remarks>
        public void SetSymBolConfig(int param)
        {
            // Only stored; the add methods, SetTimeSpan and BindChartData read it when they run,
            // so points added before a change keep the marks they were built with.
            this.SymbolScheme = param;
        }

        /// <summary>
        /// 设置生命体征标题
        ///  </summary>
        /// <param name="signLableNames">生命体征数据源数组</param>
        /// <remarks>
        /// 标题的顺序为:P/A R BP WT HP BW SPO2 ○VAS LST TCC URI H/I OUT
        /// </remarks>
        public void SetSignConfig(string[] signLableNames)
        {
            // Name i goes to the label named lbSign plus i inside pnSignsLable, so lbSign0 gets
            // the first name; names without a matching label are skipped, labels beyond the array
            // keep their text, and a null array changes nothing.
            if (signLableNames != null)
            {
                for (int i = 0; i < signLableNames.Length; i++)
                {
                    // Linear search of the panel for each name, stopping at the first control with
                    // the matching name.
                    for (int j = 0; j < pnSignsLable.Controls.Count; j++)
                    {
                        if (pnSignsLable.Controls[j].Name == "lbSign" + i.ToString())
                        {
                            pnSignsLable.Controls[j].Text = signLableNames[i];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 体温单体征值域
        /// </summary>
        /// <param name="baseValue">12小时格子度数</param>
        /// <param name="detaValue">半个格子度数</param>
        /// <param name="scaleValues">当前体征域值范围:数组分别：上限、容下限、下限</param>
        /// <remarks>体征域值的合理性由开发人员自己控制</remarks>
        public void SetBaseAnimalHeat(int baseValue, decimal detaValue, string[] scaleValues)
        {
            // The base and half-cell values go straight to the chart, which uses them to place
            // temperature points vertically.
            this.ctrlAnimalHeat1.BaseAnimalHeat = baseValue;
            this.ctrlAnimalHeat1.DetaAnimalHeat = detaValue;

            // Breathing has no InitScaleValues call, so only temperature and pulse get scale
            // labels drawn from scaleValues.
            InitScaleValues(ValueType.AnimalHeat, scaleValues, pnAnimal);

            // Writes the same lbAnimal labels with the °C suffix as the InitScaleValues call
            // above, so the labels end with identical text.
            initBaseValue(scaleValues, "lbAnimal", pnAnimal, true);
        }

        /// <summary>
        /// 设置脉搏值域
        /// </summary>
        /// <param name="baseValue">12小时格子度数</param>
        /// <param name="detaValue">半个格子度数</param>
        /// <param name="scaleValues">当前体征域值范围:数组分别：上限、容下限、下限</param>
        /// <remarks>体征域值的合理性由开发人员自己控制</remarks>
        public void SetBasePulse(int baseValue, decimal detaValue, string[] scaleValues)
        {
            // Pulse uses its own base and half-cell values on the chart, separate from temperature
            // and breath.
            this.ctrlAnimalHeat1.BasePulse = baseValue;
            this.ctrlAnimalHeat1.DetaPulse = detaValue;

            // Fills the lbPulse labels in pnPulse without a unit suffix.
            InitScaleValues(ValueType.Pulse, scaleValues, pnPulse);

            // Writes the same lbPulse labels again with the same text.
            initBaseValue(scaleValues, "lbPulse", pnPulse, false);
        }


        /// <summary>
        /// 设置呼吸值域
        /// </summary>
        /// <param name="baseValue">12小时格子度数</param>
        /// <param name="detaValue">半个格子度数</param>
        /// <param name="scaleValues">当前体征域值范围:数组分别：上限、容下限、下限</param>
        /// <remarks>体征域值的合理性由开发人员自己控制</remarks>
        public void SetBaseBreath(int baseValue, decimal detaValue, string[] scaleValues)
        {
            // Breath scale settings go to the chart; the scale labels are lbBreath0, lbBreath1 and
            // so on in pnBreath, written without a unit.
            this.ctrlAnimalHeat1.BaseBreathe = baseValue;
            this.ctrlAnimalHeat1.DetaBreathe = detaValue;

            initBaseValue(scaleValues, "lbBreath", pnBreath, false);
        }


        /// <summary>
        /// 设置病人基本信息
        /// <param name="name">姓名</param>
        /// </summary>
        /// <param name="department">科室</param>
        /// <param name="admissionDate">入院日期</param>
        /// <param name="bedNumber">床位号</param>
        /// <param name="inHisNumber">住院号</param>
        public void SetPatientInfo(string name, string department, string admissionDate, string bedNumber, string inHisNumber)
        {
            // Each call replaces PatientInfomation with a new object rather than updating the
            // previous one.
            this.PatientInfomation = new PatientInfo();
            PatientInfomation.Name = name;
            PatientInfomation.Department = department;
            PatientInfomation.AdmissionDate = admissionDate;
            PatientInfomation.BedNumber = bedNumber;
            PatientInfomation.InHisNumber = inHisNumber;
            lbXM.Text = name;
            lbKB.Text = department;
            // Dashes become dots only in the label; the stored AdmissionDate keeps the text as
            // given, so a value shaped like yyyy-MM-dd shows as yyyy.MM.dd. A null admissionDate
            // throws here after the object has been filled.
            lbRYRQ.Text = admissionDate.Replace("-", ".");
            lbBC.Text = bedNumber;
            lbZYH.Text = inHisNumber;
        }

        /// <summary>
        /// 病人检测信息
        /// </summary>
        /// <param name="date">日期</param>
        /// <param name="inHisDays">入院天数</param>
        /// <param name="operationDays">术后天数</param>
        public void AddInspectInfo(string date, int inHisDays, string operationDays)
        {
            // Entries keep call order; BindData maps the i-th entry to day column i + 1 and
            // GetDateText compares each entry with the one before it, so they must be added in
            // column order and only the first seven appear.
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
            // Errors are caught per event so one bad event does not stop the caller.
            try
            {
                // display is true for scheme 4, and also for every scheme when on-the-clock
                // display is off. AddInHisTimeInfoWithNoTime ignores the display setting.
                bool display = SymbolScheme == 4;
                if (!isOntheClockDisplay)
                    display = true;

                // The last argument is false here and true in AddInHisTimeInfoWithNoTime; that and
                // the way display is derived are the only differences between the two methods.
                InHisTimeInfo inHisTimeInfo = new InHisTimeInfo(inHisType, time, inHisDays, this.SymbolScheme, verticalLine, display, false);
                this.InHisTimeInfomations.Add(inHisTimeInfo);
            }
            catch (Exception ex)
            {
                // Any exception from building the event is shown in a modal error box, the event
                // is not added, and nothing is rethrown to the caller.
                MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 病人入院(不考虑时间，只是单纯的纵线)
        /// </summary>
        /// <param name="time">发生时间</param>
        /// <param name="inHisType">进出类型(入院、转科、出院...)</param>
        /// <param name="inHisDays">入院天数</param>
        public void AddInHisTimeInfoWithNoTime(string time, InHisType inHisType, int inHisDays)
        {
            try
            {
                // Here display depends only on scheme 4; isOntheClockDisplay is not consulted.
                bool display = SymbolScheme == 4;

                // verticalLine and SymbolScheme are captured at this moment, like in
                // AddInHisTimeInfo.
                InHisTimeInfo inHisTimeInfo = new InHisTimeInfo(inHisType, time, inHisDays, this.SymbolScheme, verticalLine, display, true);
                this.InHisTimeInfomations.Add(inHisTimeInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// 添加病体温数据节点
        /// </summary>
        /// <param name="value">体温值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <remarks>基本规则：
        /// 1、如果数据小于等于35度为低温符号（方案2、3除外）。
        /// 2、如果包含"不在、请假、拒测", 则在纵线上单独打印文本</remarks>
        public void AddAnimalHeatPoint(string value, int inHospitalDays, string inspectTime, int type)
        {
            // Declared but assigned only in the branches that convert value; each branch passes it
            // or converts again inline.
            decimal dValue;

            // Schemes 1, 3 and 4 share this branch and scheme 2 has its own below; under any other
            // scheme the call adds nothing.
            if (this.SymbolScheme == 1 || this.SymbolScheme == 3 || this.SymbolScheme == 4)
            {
                // A type from 1 to 4 picks the mark directly and converts value without the number
                // check, so a non-numeric value throws FormatException in these cases.
                if (type == 1)
                {
                    dValue = Convert.ToDecimal(value);
                    // Type 1 is a red Down mark joined by the dashed red lnDown line.
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Down, Color.Red, lnDown);
                }
                else if (type == 2)
                {
                    dValue = Convert.ToDecimal(value);
                    // Type 2 is a blue Checked triangle with no link line.
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Checked, Color.Blue, lnNone);
                }
                else if (type == 3)
                {
                    dValue = Convert.ToDecimal(value);
                    // Type 3 is a red NormalDown mark, which the decimal overload places one hour
                    // earlier.
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.NormalDown, Color.Red, lnDown);
                }
                else if (type == 4)
                {
                    dValue = Convert.ToDecimal(value);
                    // Type 4 is a blue CheckUp triangle that, unlike Checked, carries a hover
                    // text.
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.CheckUp, Color.Blue, lnNone);
                }
                else
                {
                    // Accepts an optional minus sign, digits and an optional fractional part, such
                    // as 36.8 or -1; strings like "36." or ".5" or with spaces fail it and become
                    // text marks.
                    Regex numberRegex = new Regex(@"^(-?\d+)(\.\d+)?$");
                    // The three fixed texts are checked before the number test and are stored with
                    // value 0 and a black mark without a link line.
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
                    else if (!numberRegex.IsMatch(value))
                    {
                        // Any other non-numeric text becomes an Other mark whose hover text is the
                        // value itself.
                        AddAnimalHeatPoint(value, inHospitalDays, inspectTime, HeatType.Other, Color.Black, lnNone);
                    }
                    else
                    {
                        // A value of 35 or less: scheme 3 keeps its real value as a Normal point
                        // on the solid line, which the decimal overload draws as CircleDown;
                        // schemes 1 and 4 get a Low mark with value 0 and no line.
                        if (Convert.ToDecimal(value) <= 35)
                        {
                            if (this.SymbolScheme == 3)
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
                            dValue = Convert.ToDecimal(value);

                            // Above 35, type -1 produces an Up mark joined by the dashed blue lnUp
                            // line; any other type gives a Normal point on the solid linkLine.
                            if (type == -1)
                            {
                                AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Up, Color.Blue, lnUp);
                            }
                            else
                            {
                                AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Normal, Color.Blue, linkLine);
                            }
                        }
                    }
                }
            }
            else if (this.SymbolScheme == 2)
            {
                // Scheme 2 handles the typed cases like the branch above, except for this check on
                // type 1.
                if (type == 1)
                {
                    dValue = Convert.ToDecimal(value);
                    // Compares only with the last temperature point added so far, whatever day or
                    // hour it belongs to.
                    CtrlSymbol model = AnimalHeatPoints.GetLastPoint();
                    // A Down value equal to an Up point just before it becomes a red LAST mark
                    // with no link line instead of a Down mark on the dashed line; a null last
                    // point means a normal Down mark.
                    if (model != null && model.SymbolHeatType == HeatType.Up && model.SymbolValue == dValue)
                    {
                        //与上一个点在同一个地方（不在连线）
                        AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.LAST, Color.Red, lnNone);
                    }
                    else
                    {
                        AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Down, Color.Red, lnDown);
                    }
                }
                else if (type == 2)
                {
                    dValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Checked, Color.Blue, lnNone);
                }
                else if (type == 3)
                {
                    dValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.NormalDown, Color.Red, lnDown);
                }
                else if (type == 4)
                {
                    dValue = Convert.ToDecimal(value);
                    AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.CheckUp, Color.Blue, lnNone);
                }
                else
                {
                    // Same number pattern and placeholder handling as in the scheme 1, 3 and 4
                    // branch.
                    Regex numberRegex = new Regex(@"^(-?\d+)(\.\d+)?$");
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
                    else if (!numberRegex.IsMatch(value))
                    {
                        AddAnimalHeatPoint(value, inHospitalDays, inspectTime, HeatType.Other, Color.Black, lnNone);
                    }
                    else
                    {
                        // In this branch SymbolScheme is 2, so a value of 35 or less is passed as
                        // a Normal point with its real value; the decimal overload then gives it
                        // SymbolType.Low in the tall 15x51 box, joined by the solid line.
                        if (Convert.ToDecimal(value) <= 35)
                        {
                            if (this.SymbolScheme == 2)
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
                            dValue = Convert.ToDecimal(value);
                            if (type == -1)
                            {
                                // This changes the shared lnUp field itself, and nothing in this
                                // class sets it back, so later calls that use lnUp, including
                                // under other schemes, use cyan as well.
                                this.lnUp.LineColor = Color.Cyan;
                                AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Up, Color.Cyan, lnUp);
                            }
                            else
                            {
                                // Same for the shared linkLine field: its color stays cyan for
                                // every later Normal point added with it.
                                this.linkLine.LineColor = Color.Cyan;
                                AddAnimalHeatPoint(dValue, inHospitalDays, inspectTime, HeatType.Normal, Color.Cyan, linkLine);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// 添加动物数据节点
        /// </summary>
        /// <param name="value">体温值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <param name="heatType">数据类型</param>
        /// <param name="color">填充色</param>
        /// <param name="linkLine">连接线方式</param>
        public void AddAnimalHeatPoint(decimal value, int inHospitalDays, string inspectTime, HeatType heatType, Color color, LinkLine linkLine)
        {
            // Builds one temperature symbol; inspectTime must be an integer string, since
            // Convert.ToInt32 throws otherwise, and heatType picks the shape, size and hover text.
            CtrlSymbol model = new CtrlSymbol();
            model.SymbolValue = value;
            model.SymbolValueType = ValueType.AnimalHeat;
            model.InHospatalDays = inHospitalDays;
            int hour = System.Convert.ToInt32(inspectTime);
            model.Hour = hour;
            model.SymbolColor = color;
            model.SymboLinkLine = linkLine;
            model.SymbolHeatType = heatType;
            switch (heatType)
            {
                case HeatType.Normal://大于35度数据
                    // A Normal value of 35 or less gets a tall 15x51 control; schemes 3 and 4 draw
                    // CircleDown and the other schemes draw Low.
                    if (model.SymbolValue <= 35)
                    {
                        if (this.SymbolScheme == 3 || this.SymbolScheme == 4)
                        {
                            model.SymbolType = SymbolType.CircleDown;
                        }
                        else
                        {
                            model.SymbolType = SymbolType.Low;
                        }

                        model.SetCtrlWidthHeight(15, 51);
                        model.SymbolWidth = 14;
                        model.SymbolHeight = 50;
                    }
                    else
                    {
                        // Above 35, scheme 1 draws a Fork and schemes 2 to 4 a CircleFork; any
                        // other scheme leaves SymbolType unassigned here.
                        if (this.SymbolScheme == 1)
                        {
                            model.SymbolType = SymbolType.Fork;
                        }
                        else if (this.SymbolScheme == 2 || this.SymbolScheme == 3 || this.SymbolScheme == 4)
                        {
                            model.SymbolType = SymbolType.CircleFork;
                        }
                        model.SetCtrlWidthHeight(15, 15);
                        model.SymbolWidth = 14;
                        model.SymbolHeight = 14;
                    }
                    // Hover text, e.g. inspectTime "8" and value 37.2 give "8时温度值:37.2°".
                    model.SymbolText = inspectTime + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                // Same triangle as CheckUp, but no hover text is set.
                case HeatType.Checked://人体温度大于35度检测不到符号
                    model.Hour = hour;
                    model.SymbolType = SymbolType.Trangle;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    break;
                case HeatType.CheckUp://人体温度大于35度检测不到符号
                    model.Hour = hour;
                    model.SymbolType = SymbolType.Trangle;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Overlap://z 数据重叠编号3种显式
                    model.SymbolType = SymbolType.CircleFork1;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                // Up and the cases below print hours above 24 as the next day's hour, e.g. 28 is
                // shown as 4, while model.Hour keeps 28 for placement.
                case HeatType.Up://数据超出最大值
                    model.SymbolType = SymbolType.CircleEmpty;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = (System.Convert.ToInt32(inspectTime) > 24 ? (System.Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime)
                         + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                // Same empty circle and text rule as Up; only the HeatType and the link line
                // passed in differ.
                case HeatType.Down://数据超出最大值
                    model.SymbolType = SymbolType.CircleEmpty;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = (System.Convert.ToInt32(inspectTime) > 24 ? (System.Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime)
                         + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                case HeatType.NormalDown://数据超出最大值
                    // NormalDown places the mark one hour earlier than inspectTime, e.g. 16
                    // becomes 15, while its hover text still names the hour given.
                    model.Hour = hour - 1;
                    model.SymbolType = SymbolType.CircleEmpty;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = (System.Convert.ToInt32(inspectTime) > 24 ? (System.Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime)
                        + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                // Same empty circle and text rule as Up.
                case HeatType.GOUP://数据超出最大值
                    model.SymbolType = SymbolType.CircleEmpty;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = (System.Convert.ToInt32(inspectTime) > 24 ? (System.Convert.ToInt32(inspectTime) - 24).ToString() : inspectTime)
                        + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;
                // These placeholder marks use a 15x29 control holding a 14x36 symbol; their value
                // is 0, so the text reads e.g. "8时病人:0°".
                case HeatType.None://不在
                    model.SymbolType = SymbolType.None;
                    model.SetCtrlWidthHeight(15, 29);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 36;
                    model.SymbolText = inspectTime + "时病人:" + model.SymbolValue.ToString() + "°";
                    break;
                // Low marks come in with value 0 from the string overload, so their text also
                // shows 0.
                case HeatType.Low://体温低于35度
                    model.SymbolType = SymbolType.Low;
                    model.SetCtrlWidthHeight(15, 29);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 36;
                    model.SymbolText = inspectTime + "时病人:" + model.SymbolValue.ToString() + "°";
                    break;
                case HeatType.Reject://拒测
                    model.SymbolType = SymbolType.Reject;
                    model.SetCtrlWidthHeight(15, 29);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 36;
                    model.SymbolText = inspectTime + "时病人:" + model.SymbolValue.ToString() + "°";
                    break;
                case HeatType.AskForLeave://请假
                    model.SymbolType = SymbolType.AskForLeave;
                    model.SetCtrlWidthHeight(15, 29);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 36;
                    // Unlike the other placeholder marks, this text has no degree sign.
                    model.SymbolText = inspectTime + "时病人:" + model.SymbolValue.ToString();
                    break;
                // LAST marks get no hover text.
                case HeatType.LAST:
                    model.SymbolType = SymbolType.Last;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    break;
                // Any other HeatType, including Other when passed to this overload, gets the small
                // size and text but no SymbolType assignment.
                default://默认显示小圆点
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时温度值:" + model.SymbolValue.ToString() + "°";
                    break;

            }
            // Points accumulate until ClearChartData or ClearData and reach the chart only when
            // BindChartData runs.
            this.AnimalHeatPoints.Add(model);
        }

        /// <summary>
        /// 添加动物数据节点(非数字)
        /// </summary>
        /// <param name="value">显示值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <param name="heatType">数据类型</param>
        /// <param name="color">填充色</param>
        /// <param name="linkLine">连接线方式</param>
        public void AddAnimalHeatPoint(string value, int inHospitalDays, string inspectTime, HeatType heatType, Color color, LinkLine linkLine)
        {
            // SymbolValue is fixed at 0 and the raw text becomes the hover text, in the same 15x29
            // box as the placeholder marks.
            CtrlSymbol model = new CtrlSymbol();
            model.SymbolValue = 0;
            model.SymbolValueType = ValueType.AnimalHeat;
            model.InHospatalDays = inHospitalDays;
            int hour = System.Convert.ToInt32(inspectTime);
            model.Hour = hour;
            model.SymbolColor = color;
            model.SymboLinkLine = linkLine;
            model.SymbolHeatType = heatType;

            model.SymbolType = SymbolType.Other;
            model.SetCtrlWidthHeight(15, 29);
            model.SymbolWidth = 14;
            model.SymbolHeight = 36;
            model.SymbolText = value;
            this.AnimalHeatPoints.Add(model);
        }

        /// <summary>
        /// 添加脉博数据节点
        /// </summary>
        /// <param name="value">脉搏值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        public void AddPlusPoint(string value, int inHospitalDays, string inspectTime)
        {
            // No placeholder texts are handled for pulse: the value must parse as a decimal or
            // this throws, and the point always uses red and linePulse.
            decimal dValue = System.Convert.ToDecimal(value);
            AddPlusPoint(dValue, inHospitalDays, inspectTime, Color.Red, linePulse);
        }

        /// <summary>
        /// 添加脉搏数据节点
        /// </summary>
        /// <param name="value">脉搏值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <param name="color">填充色</param>
        /// <param name="linkLine">连接线方式</param>
        public void AddPlusPoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine)
        {
            // inspectTime must be an integer string for Convert.ToInt32.
            CtrlSymbol model = new CtrlSymbol();
            model.SymbolValue = value;
            model.SymbolValueType = ValueType.Pulse;
            model.InHospatalDays = inHospitalDays;
            int hour = System.Convert.ToInt32(inspectTime);
            model.Hour = hour;
            model.SymbolColor = color;
            model.SymboLinkLine = linkLine;

            // Pulse points are solid circles; heart-rate points below are empty circles, and both
            // default to red.
            model.SymbolType = SymbolType.CircleSolid;
            model.SetCtrlWidthHeight(15, 15);
            model.SymbolWidth = 14;
            model.SymbolHeight = 14;
            model.SymbolText = inspectTime + "时脉搏值:" + model.SymbolValue.ToString() + "次/分";

            // PulsePoints is handed to the chart second, after temperature, in BindChartData.
            this.PulsePoints.Add(model);
        }

        /// <summary>
        /// 添加心率数据节点
        /// </summary>
        /// <param name="value">心率值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        public void AddHeartRatePoint(string value, int inHospitalDays, string inspectTime)
        {
            // Like pulse, the value must parse as a decimal; the point uses red and lineHeartRate.
            decimal dValue = System.Convert.ToDecimal(value);
            AddHeartRatePoint(dValue, inHospitalDays, inspectTime, Color.Red, lineHeartRate);
        }

        /// <summary>
        /// 添加心率数据节点
        /// </summary>
        /// <param name="value">心率值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <param name="color">填充色</param>
        /// <param name="linkLine">连接线方式</param>
        public void AddHeartRatePoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine)
        {
            CtrlSymbol model = new CtrlSymbol();
            model.SymbolValue = value;
            model.SymbolValueType = ValueType.HeartRate;
            model.InHospatalDays = inHospitalDays;
            int hour = System.Convert.ToInt32(inspectTime);
            model.Hour = hour;
            model.SymbolColor = color;
            model.SymboLinkLine = linkLine;

            model.SymbolType = SymbolType.CircleEmpty;
            model.SetCtrlWidthHeight(15, 15);
            model.SymbolWidth = 14;
            model.SymbolHeight = 14;
            // Hover text, e.g. inspectTime "12" and value 88 give "12时心率值:88次/分".
            model.SymbolText = inspectTime + "时心率值:" + model.SymbolValue.ToString() + "次/分";

            this.HeartRatePoints.Add(model);
        }

        /// <summary>
        /// 添加呼吸数据节点
        /// </summary>
        /// <param name="value">呼吸值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        public void AddBreathPoint(string value, int inHospitalDays, string inspectTime, int MRdays)
        {
            // Breath points are added only under schemes 1 and 4; under other schemes the call
            // does nothing. "MR" is stored as value 10 with an MR mark, and MRdays is passed
            // through to the symbol in both cases.
            if (this.SymbolScheme == 1 || this.SymbolScheme == 4)
            {
                if (value == "MR")
                {
                    AddBreathPoint(10, inHospitalDays, inspectTime, Color.Black, linBreath, BreathType.MR, MRdays);
                }
                else
                {
                    // Any text other than "MR" must parse as a decimal or this throws.
                    decimal dValue = System.Convert.ToDecimal(value);
                    AddBreathPoint(dValue, inHospitalDays, inspectTime, Color.Black, linBreath, BreathType.Normal, MRdays);
                }
            }
        }

        /// <summary>
        /// 添加呼吸数据节点
        /// </summary>
        /// <param name="value">呼吸值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <param name="color">填充色</param>
        /// <param name="linkLine">连接线方式</param>
        public void AddBreathPoint(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine, BreathType breathType, int MRdays)
        {
            CtrlSymbol model = new CtrlSymbol();
            model.SymbolValue = value;
            model.SymbolValueType = ValueType.Breathe;
            model.InHospatalDays = inHospitalDays;
            int hour = System.Convert.ToInt32(inspectTime);
            model.Hour = hour;
            model.SymbolColor = color;
            model.SymboLinkLine = linkLine;
            // MRDays is stored only by this overload; AddBreathPointNew does not set it.
            model.MRDays = MRdays;
            // Normal and MR get hover text; None sets no text, and any other BreathType leaves the
            // shape and size unassigned.
            switch (breathType)
            {
                case BreathType.Normal:
                    model.SymbolType = SymbolType.CircleEmpty;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时呼吸值:" + model.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.MR:
                    model.SymbolType = SymbolType.MR;
                    // The MR mark is wider than tall: a 29x14 control holding a 28x14 symbol.
                    model.SetCtrlWidthHeight(29, 14);
                    model.SymbolWidth = 28;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时呼吸值:" + model.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.None:
                    model.SymbolType = SymbolType.None;
                    model.SetCtrlWidthHeight(15, 29);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 28;
                    break;
            }

            // BreathePoints is the fourth list handed to the chart in BindChartData.
            this.BreathePoints.Add(model);
        }

        /// <summary>
        /// 添加呼吸数据节点
        /// </summary>
        /// <param name="value">呼吸值</param>
        /// <param name="inHospitalDays">住院天数</param>
        /// <param name="inspectTime">检测时间</param>
        /// <param name="color">填充色</param>
        /// <param name="linkLine">连接线方式</param>
        public void AddBreathPointNew(decimal value, int inHospitalDays, string inspectTime, Color color, LinkLine linkLine, BreathType breathType)
        {
            // Builds breath symbols the same way as AddBreathPoint, without MRDays, but into
            // BreathePointsNew.
            CtrlSymbol model = new CtrlSymbol();
            model.SymbolValue = value;
            model.SymbolValueType = ValueType.Breathe;
            model.InHospatalDays = inHospitalDays;
            int hour = System.Convert.ToInt32(inspectTime);
            model.Hour = hour;
            model.SymbolColor = color;
            model.SymboLinkLine = linkLine;
            switch (breathType)
            {
                case BreathType.Normal:
                    model.SymbolType = SymbolType.CircleEmpty;
                    model.SetCtrlWidthHeight(15, 15);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时呼吸值:" + model.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.MR:
                    model.SymbolType = SymbolType.MR;
                    model.SetCtrlWidthHeight(29, 14);
                    model.SymbolWidth = 28;
                    model.SymbolHeight = 14;
                    model.SymbolText = inspectTime + "时呼吸值:" + model.SymbolValue.ToString() + "次/分";
                    break;
                case BreathType.None:
                    model.SymbolType = SymbolType.None;
                    model.SetCtrlWidthHeight(15, 29);
                    model.SymbolWidth = 14;
                    model.SymbolHeight = 28;
                    break;
            }

            // BindChartData does not pass BreathePointsNew to the chart; only ClearData empties
            // it.
            this.BreathePointsNew.Add(model);
        }

        /// <summary>
        /// 添加生命体征节点
        /// P A mmHg 次/分 kg °C kg SpO2 次/分
        ///    次/分  mmHg  次/分 次/分 kg  mmHg kg % ○VAS LST TCC URI H/I OUT I VAS
        /// </summary>
        /// <param name="signValue1">脉搏 或 心率</param>
        /// <param name="signValue2">呼吸</param>
        /// <param name="signValue3">血压</param>
        /// <param name="signValue4">体温</param>
        /// <param name="signValue5">体重</param>
        /// <param name="signValue6">身高</param>
        /// <param name="signValue7">SPO2</param>
        /// <param name="signValue8">哈纳特VAS</param>
        /// <param name="signValue9">LST</param>
        /// <param name="signValue10">TCC</param>
        /// <param name="signValue11">URI</param>
        /// <param name="signValue12">H/I</param>
        /// <param name="signValue13">OUTPUT</param>
        public void AddSignsInfo(string signValue1, string signValue2, string signValue3, string signValue4, string signValue5, string signValue6, string signValue7, string signValue8, string signValue9, string signValue10, string signValue11, string signValue12, string signValue13)
        {
            // One call stands for one day: BindData writes the i-th call into day column i + 1,
            // with signValue1 on row 0 up to signValue13 on row 12, and only the first seven calls
            // are shown.
            VitalSignsInfo vitalSignInfo = new VitalSignsInfo();
            vitalSignInfo.SignType1 = signValue1;
            vitalSignInfo.SignType2 = signValue2;
            vitalSignInfo.SignType3 = signValue3;
            vitalSignInfo.SignType4 = signValue4;
            vitalSignInfo.SignType5 = signValue5;
            vitalSignInfo.SignType6 = signValue6;
            vitalSignInfo.SignType7 = signValue7;
            vitalSignInfo.SignType8 = signValue8;
            vitalSignInfo.SignType9 = signValue9;
            vitalSignInfo.SignType10 = signValue10;
            vitalSignInfo.SignType11 = signValue11;
            vitalSignInfo.SignType12 = signValue12;
            vitalSignInfo.SignType13 = signValue13;
            this.SignsInfomations.Add(vitalSignInfo);
        }

        #region 数据绑定
        /// <summary>
        /// 数据绑定：日期、住院日数、术后日数，体温单，生命体征表
        /// </summary>
        public void BindData()
        {
            // Entry i fills day column i + 1; entries past the seventh have no column.
            for (int i = 0; i < InspectInfomations.Count && i < 7; i++)
            {
                InspectInfo inspectInfo = InspectInfomations[i];
                // An entry with an empty Date leaves its date label as it was, but its day counts
                // are still written.
                if (inspectInfo.Date != "")
                {
                    // Label names are built from the 1-based column, e.g. entry 0 fills lbRQ1.
                    Control date = pnInspect.Controls["lbRQ" + (i + 1)];
                    date.Text = GetDateText(i);
                    // The Tag keeps the whole date for the click and edit events.
                    date.Tag = inspectInfo.Date;
                }
                // Zero hospital days shows as blank rather than "0".
                pnInspect.Controls["lbZYRS" + (i + 1)].Text = inspectInfo.InHospitalDays == 0 ? "" : inspectInfo.InHospitalDays.ToString();
                pnInspect.Controls["lbSSRS" + (i + 1)].Text = inspectInfo.OperationDays;
            }

            // The chart is bound between the header row and the sign table, using the points and
            // events added so far and the current SymbolScheme.
            BindChartData();

            // Row i of SignsInfomations goes to day column i + 1; rows past the seventh are not
            // shown.
            for (int i = 0; i < SignsInfomations.Count && i < 7; i++)
            {
                FillSignValue(SignsInfomations[i], i + 1);
            }
        }

        /// <summary>
        /// 日期栏的写法：入院第一天和跨年写全日期，每周第一天和跨月写"MM-dd"，其余写"dd"
        /// </summary>
        private string GetDateText(int i)
        {
            // Each call parses the current entry and, when present, the previous one, so every
            // Date shown must be parseable by Convert.ToDateTime.
            string text = InspectInfomations[i].Date;
            DateTime date = Convert.ToDateTime(text);
            bool hasPrevious = i > 0;
            // For the first column the previous date is the date itself, so the year and month
            // comparisons below find no change.
            DateTime previous = hasPrevious ? Convert.ToDateTime(InspectInfomations[i - 1].Date) : date;
            // The text is returned unchanged for the admission day (InHospitalDays 1), a year
            // change from the previous column, or a first column that falls on January 1.
            if (InspectInfomations[i].InHospitalDays == 1 || previous.Year != date.Year || (i == 0 && date.Month == 1 && date.Day == 1))
            {
                return text;
            }
            // "MM-dd" for a hospital day that is 1 modulo 7 (8, 15, 22 …), for the first column,
            // or for a month change; e.g. day 8 gives 8 % 7 == 1.
            if (InspectInfomations[i].InHospitalDays % 7 == 1 || !hasPrevious || previous.Month != date.Month)
            {
                return date.Month.ToString("00") + "-" + date.Day.ToString("00");
            }
            // Any other column shows only the two-digit day, e.g. a third hospital day following
            // an entry of the same month prints just its day number.
            return date.Day.ToString("00");
        }

        /// <summary>
        /// 把一天的生命体征写入该天的一列（lbSignValue[行][天]）
        /// </summary>
        private void FillSignValue(VitalSignsInfo signInfo, int day)
        {
            // Array order matches the table rows: SignType1 goes to row 0 and SignType13 to row
            // 12.
            string[] values = { signInfo.SignType1, signInfo.SignType2, signInfo.SignType3, signInfo.SignType4, signInfo.SignType5, signInfo.SignType6, signInfo.SignType7,
                signInfo.SignType8, signInfo.SignType9, signInfo.SignType10, signInfo.SignType11, signInfo.SignType12, signInfo.SignType13 };
            // Columns are the panels pnSignValues1 to pnSignValues7 inside panel1.
            Control pn = panel1.Controls["pnSignValues" + day];
            for (int row = 0; row < values.Length; row++)
            {
                // The name joins row and day with no separator, e.g. row 12 in day 3 is
                // lbSignValue123; since day is a single digit, names stay distinct.
                Label label = (Label)pn.Controls["lbSignValue" + row + day];
                // A null value is shown as empty text.
                string value = values[row] ?? "";
                // A value with "+" is drawn as a picture so that its "+" parts can be red.
                if (value.Contains("+"))
                {
                    // Text is cleared so only the picture shows; the other branch clears Image so
                    // a picture from an earlier "+" value does not remain on a reused label.
                    label.Text = "";
                    label.Image = CreateImg(label, value);
                }
                else
                {
                    label.Image = null;
                    label.Text = value;
                }
            }
        }

        /// <summary>
        /// 生成绘制了指定字符串的透明图片（"+"为红色，其他字符为标签的前景色）
        /// </summary>
        private Bitmap CreateImg(Label label, string value)
        {
            // The bitmap matches the label's size, and a new Bitmap starts fully transparent, so
            // only the characters are visible over the label.
            Bitmap bitmap = new Bitmap(label.Width, label.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                // x centers the whole string using typographic measurement without padding, e.g. a
                // 60 px label and a 20 px string start at x = 20; y centers one line of the font
                // vertically.
                float x = (label.Width - g.MeasureString(value, label.Font, PointF.Empty, format).Width) / 2;
                float y = (label.Height - label.Font.GetHeight(g)) / 2;
                // Each character is drawn on its own so "+" can be red while the rest keeps the
                // label's ForeColor, advancing x by that character's measured width.
                foreach (char c in value)
                {
                    using (SolidBrush brush = new SolidBrush(c == '+' ? Color.Red : label.ForeColor))
                    {
                        g.DrawString(c.ToString(), label.Font, brush, x, y, format);
                    }
                    x += g.MeasureString(c.ToString(), label.Font, PointF.Empty, format).Width;
                }
            }
            // The returned bitmap becomes the label's Image; this method does not dispose it.
            return bitmap;
        }

        /// <summary>
        /// 绑定图形数据
        /// </summary>
        public void BindChartData()
        {
            // The list is rebuilt on every call, in this order: temperature, pulse, heart rate,
            // breath.
            ListSymbolSource.Clear();
            ListSymbolSource.Add(AnimalHeatPoints);
            ListSymbolSource.Add(PulsePoints);
            ListSymbolSource.Add(HeartRatePoints);
            ListSymbolSource.Add(BreathePoints);
            ctrlAnimalHeat1.DataSource = ListSymbolSource;
            // The chart creates its symbols from DataSource here, so DataSource must be set first.
            ctrlAnimalHeat1.AddListPoint();
            // Schemes 2 and 3 write the captions in black, the others in red.
            Color color = (SymbolScheme == 2 || SymbolScheme == 3) ? Color.Black : Color.Red;
            // textOverlapping and inOutColorBlack are read at this moment and passed on with the
            // in/out event list.
            ctrlAnimalHeat1.AddInHisTimeText(InHisTimeInfomations, color, textOverlapping, inOutColorBlack);
        }

        /// <summary>
        /// 清除图形数据（体温、脉搏、心率和入出院等事件）
        /// </summary>
        public void ClearChartData()
        {
            // Clears the chart itself, then the event list and the temperature, pulse and
            // heart-rate lists; breath lists, day headers and sign rows are left for ClearData.
            ctrlAnimalHeat1.Clear();
            InHisTimeInfomations.Clear();
            AnimalHeatPoints.Clear();
            PulsePoints.Clear();
            HeartRatePoints.Clear();
        }

        /// <summary>
        /// 清除生命体征的标题
        /// </summary>
        public void ClearSignlable()
        {
            // Every control in pnSignsLable loses its text, whether or not it was set through
            // SetSignConfig.
            foreach (Control label in pnSignsLable.Controls)
            {
                label.Text = "";
            }
        }

        /// <summary>
        /// 清除全部数据：体温单、日期栏、生命体征表和它们的数据
        /// </summary>
        public void ClearData()
        {
            // Runs ClearChartData first, then empties the remaining lists and labels.
            ClearChartData();
            InspectInfomations.Clear();
            BreathePoints.Clear();
            BreathePointsNew.Clear();
            SignsInfomations.Clear();
            // Tags are cleared too, so a later date click gives an empty ClickDate and chart
            // events give an empty Date.
            foreach (Control label in pnInspect.Controls)
            {
                label.Text = "";
                label.Tag = null;
            }
            for (int day = 1; day <= 7; day++)
            {
                // Every child of the seven sign panels must be a Label, since the foreach casts
                // each one.
                foreach (Label label in panel1.Controls["pnSignValues" + day].Controls)
                {
                    label.Text = "";
                    label.Image = null;
                }
            }
            // Sign titles are cleared last, so SetSignConfig has to be called again after
            // ClearData.
            ClearSignlable();
        }
        #endregion

        #region 刻度和颜色
        /// <summary>
        /// 写体温、脉搏或呼吸的刻度标签
        /// </summary>
        private void InitScaleValues(ValueType valueType, string[] scaleValues, Panel pn)
        {
            // Maps the value type to its label prefix: temperature to lbAnimal, pulse to lbPulse,
            // anything else to lbBreath.
            string name = valueType == ValueType.AnimalHeat ? "lbAnimal" : (valueType == ValueType.Pulse ? "lbPulse" : "lbBreath");
            // Only temperature labels get the °C suffix.
            initBaseValue(scaleValues, name, pn, valueType == ValueType.AnimalHeat);
        }

        /// <summary>
        /// 把刻度值从下往上依次写入 name0、name1……，体温的刻度加"°C"
        /// </summary>
        private void initBaseValue(string[] scaleValues, string name, Panel pn, bool isAnimalHeat)
        {
            // scaleValues[i] goes to the label named name plus i, e.g. lbAnimal0 for index 0;
            // indexes without a label are skipped, and a null array throws here.
            for (int i = 0; i < scaleValues.Length; i++)
            {
                Control label = pn.Controls[name + i];
                if (label != null)
                {
                    // A temperature value such as "42" shows as "42°C".
                    label.Text = isAnimalHeat ? scaleValues[i] + "°C" : scaleValues[i];
                }
            }
        }

        /// <summary>
        /// 按 colorFlag 设置表格线和文字的颜色：0 为黑色，其他为 DodgerBlue（同 CtrlAnimalHeat）
        /// </summary>
        private void SetColor()
        {
            // lineColor is also used by the Paint handlers for cell borders, so it must be set
            // before the first paint.
            lineColor = colorFlag == 0 ? Color.Black : Color.DodgerBlue;
            SetColor(this.Controls);
        }

        /// <summary>
        /// Only controls whose ForeColor reads exactly DodgerBlue change; when colorFlag is
        /// nonzero, lineColor is DodgerBlue again, so the colors stay as they are.
        /// </summary>
        private void SetColor(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                // Children that inherit ForeColor from a recolored parent already report lineColor
                // and are skipped, but the recursion still descends into them.
                if (control.ForeColor == Color.DodgerBlue)
                {
                    control.ForeColor = lineColor;
                }
                SetColor(control.Controls);
            }
        }

        /// <summary>
        /// 单元格、面板和时间栏的边线
        /// </summary>
        private void label_Paint(object sender, PaintEventArgs e)
        {
            // Assumes sender is a Control, as for all the Paint handlers wired to it.
            Control control = (Control)sender;
            using (Pen pen = new Pen(lineColor))
            {
                // Width and height are reduced by one so the right and bottom edges fall inside
                // the client area; the pen color is read at each paint.
                e.Graphics.DrawRectangle(pen, 0, 0, control.ClientSize.Width - 1, control.ClientSize.Height - 1);
            }
        }

        /// <summary>
        /// 第二至第七天的日期栏：左边是与体温单相接的红色日界线
        /// </summary>
        private void labelRightRed_Paint(object sender, PaintEventArgs e)
        {
            // Draws the normal border first and then a 2 px red line over the left edge.
            label_Paint(sender, e);
            using (Pen pen = new Pen(Color.Red, 2))
            {
                e.Graphics.DrawLine(pen, 0, 0, 0, ((Control)sender).Height);
            }
        }

        /// <summary>
        /// Panels use the same border as the cells.
        /// </summary>
        private void pnAnimal_Paint(object sender, PaintEventArgs e)
        {
            label_Paint(sender, e);
        }

        /// <summary>
        /// The sign title panel uses the same border as the cells.
        /// </summary>
        private void pnSignsLable_Paint(object sender, PaintEventArgs e)
        {
            label_Paint(sender, e);
        }

        /// <summary>
        /// The day time-slot headers use the same border as the cells.
        /// </summary>
        private void ctrlTimeSpan_Paint(object sender, PaintEventArgs e)
        {
            label_Paint(sender, e);
        }
        #endregion

        #region 鼠标编辑和右键菜单
        /// <summary>
        /// 体温单上的点击：解锁后，把编辑中点选的符号或按所选体征新加的点的日期、时点和值写入
        /// TimeValueInfo，再抛出 MouseUp
        /// </summary>
        private void ctrlAnimalHeat1_MouseUp(object sender, MouseEventArgs e)
        {
            // While locked, clicks on the chart produce no TimeValueInfo and no MouseUp from this
            // control.
            if (isLock)
            {
                return;
            }
            CtrlSymbol symbol = ctrlAnimalHeat1.SelectSymbol;
            int pointX = e.X;
            int pointY = e.Y;
            // With a selected symbol, the click counts only if the chart is in edit mode and
            // marked it as a symbol click; the symbol's center then replaces the mouse point.
            if (symbol != null)
            {
                if (!ctrlAnimalHeat1.IsEdit || !ctrlAnimalHeat1.IsSymbolClick)
                {
                    return;
                }
                pointX = symbol.Location.X + symbol.Width / 2;
                pointY = symbol.Location.Y + symbol.Height / 2;
                // ValueType 1 marks a change to an existing symbol in Edit mode; in other modes
                // ValueType keeps its earlier value.
                if (ctrlAnimalHeat1.SymbolEditMode == EditMode.Edit)
                {
                    TimeValueInfo.ValueType = 1;
                }
                // The clicked symbol's type overrides the menu choice: 0 for temperature, 1 for
                // pulse; other types keep the previous editType.
                if (symbol.SymbolValueType == ValueType.AnimalHeat)
                {
                    editType = 0;
                }
                else if (symbol.SymbolValueType == ValueType.Pulse)
                {
                    editType = 1;
                }
                // Reset so a later MouseUp with the same symbol still selected returns early
                // unless the chart marks a new symbol click.
                ctrlAnimalHeat1.IsSymbolClick = false;
            }
            else if (ctrlAnimalHeat1.IsEdit || editType < 0)
            {
                // With no selected symbol, a click is ignored in edit mode or before a sign was
                // chosen from the menu, since editType starts at -2.
                return;
            }
            else
            {
                // ValueType 0 marks a new point.
                TimeValueInfo.ValueType = 0;
            }
            // Each day is 84 px wide and holds six 14 px time slots.
            int day = (int)Math.Ceiling(pointX / 84d);
            // Each day is 84 px wide with six 14 px slots; e.g. pointX 100 gives day = Ceiling(100
            // / 84) = 2 and slot = Ceiling(16 / 14) = 2, so Time is TimeSpan[1], 8 with the
            // default spans.
            int slot = (int)Math.Ceiling((pointX - (day - 1) * 84) / 14d);
            // A day outside 1 to 7, such as 0 for pointX 0, finds no label and leaves Date empty.
            Control date = pnInspect.Controls["lbRQ" + day];
            TimeValueInfo.Date = date == null ? "" : Convert.ToString(date.Tag);
            // A slot outside 1 to 6 gives an empty Time instead of indexing TimeSpan.
            TimeValueInfo.Time = (slot >= 1 && slot <= 6) ? TimeSpan[slot - 1].ToString() : "";
            // The chart converts the y pixel into a value on the scale chosen by editType.
            TimeValueInfo.Value = ctrlAnimalHeat1.ConvertHeightToValue(editType, pointY).ToString();
            // VatalType uses the same codes as editType: 0 for temperature and 1 for pulse.
            TimeValueInfo.VatalType = editType;
            // Raises this control's own MouseUp for outside handlers only after TimeValueInfo is
            // complete.
            this.OnMouseUp(e);
        }

        private void 解除锁定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click flips the lock state.
            isLock = !isLock;
            if (isLock)
            {
                // Locking also turns off the chart's edit mode and resets the edit item's text, so
                // unlocking again starts out of edit mode.
                ctrlAnimalHeat1.IsEdit = false;
                编辑ToolStripMenuItem.Text = "编辑";
            }
            解除锁定ToolStripMenuItem.Text = isLock ? "解除锁定" : "锁定";
            // The edit and sign menu items can only be used while unlocked.
            编辑ToolStripMenuItem.Enabled = !isLock;
            体温ToolStripMenuItem.Enabled = !isLock;
            脉搏ToolStripMenuItem.Enabled = !isLock;
        }

        private void 编辑ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu text decides the direction: "编辑" starts editing and "结束编辑" ends it.
            ctrlAnimalHeat1.IsEdit = 编辑ToolStripMenuItem.Text == "编辑";
            编辑ToolStripMenuItem.Text = ctrlAnimalHeat1.IsEdit ? "结束编辑" : "编辑";
        }

        private void 体温ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chooses temperature for new points added by clicking empty chart space.
            editType = 0;
        }

        private void 脉搏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Chooses pulse for new points added by clicking empty chart space.
            editType = 1;
        }
        #endregion
    }
}
