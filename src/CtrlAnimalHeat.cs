/*
 * Draws a weekly vital-signs chart on a WinForms user control. The chart has three parts: a grid
 * painted on panel1, symbols placed from their day and hour (X) and their value (Y), and segments
 * that join consecutive points of a series. A caller fills DataSource with series and calls
 * AddListPoint, which positions every symbol and builds ListLineParam, then refreshes so that
 * panel1_Paint draws the grid, the symbols of TTQD series (kept in listGraphicsymbol instead of
 * being added as child controls) and the segments. Series order in DataSource matters: GetPrePoint
 * records gap symbols of temperature series in listNullSymbol for later breathing, pulse and
 * heart-rate series to respect, and heart-rate links find pulse symbols by the X already assigned
 * to them. AddInHisTimeText adds vertical text labels, Clear removes everything placed, and mouse
 * handlers set SelectSymbol and SymbolEditMode before re-raising MouseUp or SymbolDelClick to the
 * host.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace UCAnimalHeat
{
   
    /// <summary>
    /// 体温单控件
    /// </summary>
    public class CtrlAnimalHeat : UserControl
    {
        #region 字段属性
        /// <summary>
        /// Segments built by AddListPoint, each with its own pen and end points in panel
        /// coordinates; panel1_Paint draws them after the grid and the TTQD symbols, so they lie on
        /// top of both. Clear empties the list while AddListPoint only appends to it, so Clear has
        /// to run before AddListPoint rebuilds the chart or every segment is drawn twice.
        /// </summary>
        private List<LinkLineParam> ListLineParam = new List<LinkLineParam>();//连线
        private bool isPaint = false;
        /// <summary>
        /// 体温单总高度
        /// </summary>
        public int TotalHeight = 602;
        /// <summary>
        /// 体温单总宽度
        /// </summary>
        public int TotalWidth = 588;
        /// <summary>
        /// 是否按下选中的符号
        /// </summary>
        public bool IsSymbolClick=false;
        /// <summary>
        /// 是否可以可编辑
        /// </summary>
        public bool IsEdit=false;
        /// <summary>
        /// 存放未显示的项
        /// </summary>
        private List<CtrlSymbol> listNullSymbol = new List<CtrlSymbol>();
        /// <summary>
        /// 图形符号
        /// </summary>
        private List<CtrlSymbol> listGraphicsymbol = new List<CtrlSymbol>();
        /// <summary>
        /// 网格宽高
        /// </summary>
        public int GridWidthHeight = 14;
        /// <summary>
        /// 时间
        /// </summary>
        public int[] Times = { 4, 8, 12, 14, 16, 20, 24 };
        /// <summary>
        /// 两格时间
        /// </summary>
        public int TimeSpan = 4;
        /// <summary>
        /// 体温的基准线 34度
        /// </summary>
        public int BaseAnimalHeat = 34;
        /// <summary>
        /// 体温的梯度
        /// </summary>
        public decimal DetaAnimalHeat = 0.2M;
        /// <summary>
        /// 脉搏的基准线 20
        /// </summary>
        public int BasePulse = 20;
        /// <summary>
        /// 脉搏的梯度
        /// </summary>
        public decimal DetaPulse = 4;
        /// <summary>
        /// 呼吸的基准线 0
        /// </summary>
        public int BaseBreathe = 0;
        /// <summary>
        /// 呼吸的梯度
        /// </summary>
        public decimal DetaBreathe = 2;
        /// <summary>
        /// 绘制的网格线颜色
        /// </summary>
        private int colorFlag = 0;

        /// <summary>
        /// Owns toolTip1, so disposing it in Dispose also releases the tooltip.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Docked to fill the control; its Paint draws the grid, the TTQD symbols and the segments,
        /// and its Controls collection holds the placed symbols and the admission labels.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Shows the SymbolText of the drawn TTQD symbol under the cursor, positioned by
        /// panel1_MouseMove.
        /// </summary>
        private ToolTip toolTip1;
        #endregion

        #region 属性
        /// <summary>
        /// 符号删除事件委托
        /// </summary>
        public delegate void DelEventHandler(object sender, EventArgs e);
        /// <summary>
        /// 当前选中的符号
        /// </summary>
        public CtrlSymbol SelectSymbol;
        /// <summary>
        /// 符号删除事件
        /// </summary>
        public event DelEventHandler SymbolDelClick;
        /// <summary>
        /// Raised by symbol_SymbolDelClick after it has stored the clicked symbol in SelectSymbol,
        /// so a handler reads SelectSymbol to learn which symbol to delete; the sender handed on is
        /// this control, not the symbol.
        /// </summary>
        protected void OnSymbolDelClick(EventArgs e)
        {
            // With no subscriber the request is dropped and nothing else happens.
            if (SymbolDelClick != null)
            {
                SymbolDelClick(this, e);
            }
        }
        /// <summary>
        /// 网格的总列数
        /// </summary>
        public int ColumnCount { get; set; }
        /// <summary>
        /// 网格的总行数
        /// </summary>
        public int RowCount { get; set; }

        /// <summary>
        /// 数据源
        /// </summary>
        public List<ListSymbolPoint> DataSource { get; set; }

        /// <summary>
        /// 符号编辑状态
        /// </summary>
        public EditMode SymbolEditMode;

        /// <summary>
        /// 鼠标的位置
        /// </summary>
        private Point oldPoint;
        #endregion

        #region 构造方法
        /// <summary>
        /// colorFlag stays 0, which gives a black grid with 2 px red day separators.
        /// </summary>
        public CtrlAnimalHeat()
        {
            InitializeComponent();
        }
        /// <summary>
        /// colorFlag 0 gives a black grid with 2 px red day separators and 1 gives a DodgerBlue
        /// grid with 1 px red separators; any other value draws a DodgerBlue grid with no vertical
        /// line at the day boundaries, because panel1_Paint only draws them for 0 and 1.
        /// </summary>
        public CtrlAnimalHeat(int colorFlag)
        {
            InitializeComponent();
            this.colorFlag = colorFlag;
        }
        #endregion

        #region 方法
        /// <summary>
        /// Empties the line and drawn-symbol lists and removes every child control of the panel:
        /// the symbols lose the handlers AddListPoint attached, and the admission labels are
        /// disposed. DataSource and listNullSymbol are left untouched, so AddListPoint must be
        /// called again to rebuild the chart.
        /// </summary>
        public void Clear()
        {
            if (ListLineParam != null)
            {
                ListLineParam.Clear();
            }
            if (listGraphicsymbol != null)
            {
                listGraphicsymbol.Clear();
            }

            // Walks backwards because disposing a Label removes it from panel1.Controls, which
            // would shift the indices of the controls not yet visited.
            for (int i = panel1.Controls.Count - 1; i >= 0; i--)
            {
                CtrlSymbol symbol = panel1.Controls[i] as CtrlSymbol;
                if (symbol == null)
                {
                    panel1.Controls[i].Dispose();
                    continue;
                }
                // Symbols are kept for reuse, so their handlers are detached here; AddListPoint
                // attaches them again, and without this each event would reach its handler once
                // more after every rebuild.
                symbol.SymbolDelClick -= symbol_SymbolDelClick;
                symbol.MouseDown -= symbol_MouseDown;
                symbol.MouseUp -= symbol_MouseUp;
            }
            // Removes the remaining symbols without disposing them, so the same CtrlSymbol objects
            // held in DataSource can be added again by AddListPoint.
            panel1.Controls.Clear();
        }
        /// <summary>
        /// 绘制背景网格
        /// </summary>
        public void DrawBackgroundGrid()
        {
            // Builds the same grid as panel1_Paint, always black with 2 px red separators, in a
            // bitmap the size of the control and sets it as this control's BackgroundImage. The 43
            // loop rows plus a closing line give 44 horizontal lines at y = 0, 14, ..., 602; the
            // 42 column lines run from x = 0 to 574 (42 × 14 = 588 = TotalWidth).
            Bitmap map = new Bitmap(this.Width, this.Height);
            Graphics graphics = Graphics.FromImage(map);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            isPaint = true;
            // 42 columns are 7 days of 6 four-hour slots (24 / TimeSpan), 84 px per day; 43 rows
            // of 14 px reach TotalHeight.
            int columnCount = 42;
            int rowCount = 43;
            int x = 0;
            int y = 0;
            // Both pens start at 1 px. The black pen's width changes per row below, and the last
            // row sets it back to 1, so all column lines are 1 px.
            Pen pen = new Pen(Color.Black);
            pen.DashStyle = DashStyle.Solid;
            Pen bigRulePen = new Pen(Brushes.Red, 2);
            bigRulePen.DashStyle = DashStyle.Solid;
            for (int i = 0; i < rowCount; i++)
            {

                // Rows 0 to 2 keep the 1 px pen; from row 3 every fifth row (3, 8, 13, ...) is 2
                // px. These rows fall on whole degrees: row 3 is y = 42, that is (602 − 42) / 14 =
                // 40 rows × 0.2 + 34 = 42.0 degrees, or pulse 20 + 40 × 4 = 180.
                if (i > 2)
                {
                    if ((i - 3) % 5 == 0)
                    {
                        pen.Width = 2;
                    }
                    else
                    {
                        pen.Width = 1;
                    }
                }
                if (i == rowCount - 1)
                {
                    pen.Width = 1;
                }
                // Row 28 lies at y = 392, which on the temperature scale is (602 − 392) / 14 = 15
                // rows × 0.2 + 34 = 37.0 degrees, and pulse 80; it is drawn with the 2 px red pen.
                if (i == 28)
                {
                    graphics.DrawLine(bigRulePen, 0, y, TotalWidth, y);
                    y += GridWidthHeight;
                }
                else
                {
                    graphics.DrawLine(pen, 0, y, TotalWidth, y);
                    y += GridWidthHeight;
                }
               
            }
            // The closing line lies at y = 43 × 14 = 602 = TotalHeight, the base from which
            // AddListPoint measures every value upwards.
            graphics.DrawLine(pen, 0, y, TotalWidth, y);
            for (int i = 0; i < columnCount; i++)
            {
                
                // Every sixth column line (x = 84, 168, ..., 504) is a day boundary and is drawn
                // red at 2 px; x = 0 stays black.
                if (i % 6 == 0 && i != 0)
                {
                    graphics.DrawLine(bigRulePen, x, 0, x, y);
                    x += GridWidthHeight;
                }
                else
                {
                    graphics.DrawLine(pen, x, 0, x, y);
                    x += GridWidthHeight;
                }
            }
            graphics.Dispose();
            pen.Dispose();
            bigRulePen.Dispose();
            this.BackgroundImage = map;
        }

        /// <summary>
        /// 将数据转换点,并添加点集合
        /// </summary>
        public void AddListPoint()
        {
            // listNullSymbol collects the gap symbols that GetPrePoint meets while this run links
            // temperature and TTQD series; emptying it first keeps gaps from an earlier run from
            // cutting segments in this one.
            listNullSymbol.Clear();
            // A null or empty DataSource adds nothing, but the control is still refreshed.
            if (DataSource != null && DataSource.Count > 0)
            {
                //遍历数据点
                foreach (ListSymbolPoint listSymbolPoint in DataSource)
                {
                    
                    // Series without symbols are skipped entirely, links included.
                    if (listSymbolPoint.ListSymbol != null && listSymbolPoint.ListSymbol.Count > 0)
                    {
                        // The series type decides whether a symbol becomes a child control or is
                        // only drawn in panel1_Paint; the symbol's own SymbolValueType decides its
                        // X rule and Y scale below.
                        var symbolValueType = listSymbolPoint.ValueType;
                        foreach (CtrlSymbol symbol in listSymbolPoint.ListSymbol)
                        {
                            int pointX = 0;
                            int pointY = 0;
                            // value is a local copy, so the clamping and the MR substitute below
                            // leave SymbolValue unchanged; only the MR hour shift writes back to
                            // the symbol.
                            decimal value = symbol.SymbolValue;
                            if (symbol.SymbolValueType == ValueType.AnimalHeat)
                            {
                                // Temperatures at or below 35 are plotted on the 35 line: (35 −
                                // 34) / 0.2 = 5 rows, so y = 602 − 70 = 532, minus half the symbol
                                // height.
                                if (symbol.SymbolValue <= 35)
                                    value = 35;
                            }
                            else if (symbol.SymbolType == SymbolType.MR)
                            {
                                // An MR symbol is plotted as value 9; if its value type is
                                // Breathe, that is 9 / 2 × 14 = 63 px above the base, y = 539
                                // minus half its height.
                                value = 9;
                                // At hour 24 or later, on the first day of a week page (day 1, 8,
                                // 15, ...) or when MRDays is 1 or less, the symbol is moved back 4
                                // hours. These are the same cases in which DrawPicture draws the
                                // wider circled "R" form. Note that this changes symbol.Hour on
                                // the caller's object, so running AddListPoint again shifts it a
                                // further 4 hours.
                                if (symbol.Hour >= Times[Times.Length - 1])
                                {
                                    if (symbol.InHospatalDays <= 1 || (symbol.InHospatalDays > 7 && (symbol.InHospatalDays - 1) %7 == 0) || symbol.MRDays <= 1)
                                        symbol.Hour = symbol.Hour - 4;
                                }
                            }

                            // Folds the stay day into a weekday column from 1 to 7: day 1 → 1, day
                            // 8 → 1, day 14 → 7, and day 0 → 7.
                            var inHospatalDays = symbol.InHospatalDays % 7 == 0 ? 7 : symbol.InHospatalDays % 7;
                            var hour = symbol.Hour;
                            // TTQD symbols use GetTTPointX, which places exact-hour points 2 px
                            // further right than GetPointX does.
                            if (symbol.SymbolValueType == ValueType.TTQD)
                            {
                                pointX = GetTTPointX(inHospatalDays, hour);
                            }
                            else
                            {
                                pointX = GetPointX(inHospatalDays, hour);
                               
                            }


                            // Y is TotalHeight minus the value's height in rows × 14. For 37.0
                            // that is (37 − 34) / 0.2 = 15 rows, 210 px, y = 392, the red line.
                            // Each symbol type then moves up by a different share of its height:
                            // 3/4 for CircleTrangle, 1 1/2 for Trangle and Equal, 2 1/2 for Last
                            // and 1/2 for the rest.
                            if (symbol.SymbolValueType == ValueType.AnimalHeat)
                            {
                                if (symbol.SymbolType == SymbolType.CircleTrangle)
                                {
                                    pointY = TotalHeight - (int)Math.Round(((value - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight)-symbol.SymbolHeight*3/4;
                                }
                                else if (symbol.SymbolType == SymbolType.Trangle || symbol.SymbolType == SymbolType.Equal)
                                {
                                    pointY = TotalHeight - (int)Math.Round(((value - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight) - symbol.SymbolHeight / 2-symbol.SymbolHeight;
                                }
                                else if (symbol.SymbolType == SymbolType.Last)
                                {
                                    pointY = TotalHeight - (int)Math.Round(((value - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight)- symbol.SymbolHeight*5/2;
                                }
                                else
                                {
                                    pointY = TotalHeight - (int)Math.Round(((value - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight) - symbol.SymbolHeight / 2;
                                }
                              
                            }
                            else if (symbol.SymbolValueType == ValueType.Breathe)
                            {
                                // Breathing is measured from 0 at 2 per row: 20 breaths → 10 rows,
                                // 140 px, y = 462 minus half the height.
                                pointY = TotalHeight - (int)Math.Round(((value - BaseBreathe) / DetaBreathe) * GridWidthHeight) - symbol.SymbolHeight / 2;
                            }
                            else if (symbol.SymbolValueType == ValueType.Pulse || symbol.SymbolValueType==ValueType.HeartRate)
                            {
                                // Pulse and heart rate share the scale of 20 plus 4 per row, so 80
                                // beats gives 15 rows and y = 392, the same row as 37.0 degrees;
                                // IsAnimalHeatPulseSame compares values on this row basis.
                                pointY = TotalHeight - (int)Math.Round(((value - BasePulse) / DetaPulse) * GridWidthHeight) - symbol.SymbolHeight / 2;
                            }
                            else if (symbol.SymbolValueType == ValueType.TTQD)
                            {
                                // TTQD values are measured down from y = 84 (row 6) at 2 per row,
                                // with BaseBreathe as base: value 4 → 28 px, y = 56 minus half the
                                // height.
                                pointY = 84 - (int)Math.Round(((value - BaseBreathe) /2) * GridWidthHeight) - symbol.SymbolHeight / 2;
                            }
                            // The text markers None, Low, Reject and AskForLeave ignore their
                            // value and sit on row 38, y = 532, the height of the 35-degree line.
                            // A value type not handled above keeps pointY at 0, the top edge.
                            if (symbol.SymbolType == SymbolType.None || symbol.SymbolType == SymbolType.Low || symbol.SymbolType == SymbolType.Reject || symbol.SymbolType == SymbolType.AskForLeave)
                            {

                                symbol.Location = new Point(pointX, 38 * GridWidthHeight);
                            }
                            else
                            {
                                symbol.Location = new Point(pointX, pointY);
                            }
                            
                            // With a transparent back colour, WinForms paints panel1's background
                            // and grid behind the parts of the symbol that it leaves undrawn.
                            symbol.BackColor = Color.Transparent;
                            // Symbols of series other than TTQD become child controls of panel1
                            // with the delete, press and release handlers that Clear later
                            // detaches; TTQD symbols go to listGraphicsymbol instead.
                            if (symbolValueType != ValueType.TTQD)
                            {
                                if (symbol.SymbolValueType == ValueType.Pulse)
                                {
                                    // A pulse point that lands exactly on a temperature point at
                                    // the same day and hour is not added. IsAnimalHeatPulseSame
                                    // turns that temperature symbol into the combined CircleFork1
                                    // mark instead.
                                    if (IsAnimalHeatPulseSame(symbol, DataSource))
                                    { }
                                    else
                                    {
                                        symbol.SymbolDelClick += symbol_SymbolDelClick;
                                        symbol.MouseDown += symbol_MouseDown;
                                        symbol.MouseUp += symbol_MouseUp;
                                        panel1.Controls.Add(symbol);
                                        // Controls.Add puts a new control at the back of the
                                        // z-order, so this lifts pulse marks above the symbols
                                        // added before them.
                                        symbol.BringToFront();
                                        
                                    }
                                }
                                else
                                {
                                    // Symbols other than pulse stay where Controls.Add put them,
                                    // behind those added earlier.
                                    symbol.SymbolDelClick += symbol_SymbolDelClick;
                                    symbol.MouseDown += symbol_MouseDown;
                                    symbol.MouseUp += symbol_MouseUp;
                                    panel1.Controls.Add(symbol);
                                    
                                } 
                            }
                            else
                            {
                                // Never added to panel1: panel1_Paint draws these through
                                // DrawGraphics, and panel1_MouseMove hit-tests them for tooltips.
                                listGraphicsymbol.Add(symbol);
                            }
                        }

                        //添加连接线

                        if (listSymbolPoint.ListSymbol.Count > 1)
                        {
                            // Runs after the whole series has been positioned, because the
                            // segments read the Location of both the earlier and the current
                            // symbol. Index 0 is visited too, so that GetPrePoint can record it as
                            // a gap. A series with a single symbol gets no segments, and its gap
                            // symbols are never recorded in listNullSymbol.
                            for (int i = 0; i < listSymbolPoint.ListSymbol.Count; i++)
                            {
                                int startX = 0;
                                int startY = 0;
                                int endX = 0;
                                int endY = 0;

                                //初始化线
                                Pen linePen = new Pen(listSymbolPoint.ListSymbol[i].SymboLinkLine.LineColor,1);
                                // Each symbol gets its own pen from its SymboLinkLine. The segment
                                // arriving at a symbol uses that symbol's pen, so a change of
                                // colour or dash style affects the segment that ends at it.
                                linePen.StartCap = LineCap.Round;
                                linePen.EndCap = LineCap.Round;
                                linePen.LineJoin = LineJoin.Round;
                                if (listSymbolPoint.ListSymbol[i].SymboLinkLine.SymbolLinkType == LinkType.Solid)
                                {
                                    linePen.DashStyle = DashStyle.Solid;
                                }
                                // Dosh draws 5 px dashes with 5 px gaps at this 1 px width.
                                if (listSymbolPoint.ListSymbol[i].SymboLinkLine.SymbolLinkType == LinkType.Dosh)
                                {
                                    linePen.DashStyle = DashStyle.Dash;
                                    linePen.DashPattern = new float[] { 5, 5 };
                                }

                                    // Finds the symbol this one is joined from, by the rules of
                                    // its value type. For temperature and TTQD series, GetPrePoint
                                    // also records gap symbols in listNullSymbol, which is why it
                                    // is called for every index.
                                    CtrlSymbol preSymbol = GetPrePoint(listSymbolPoint.ListSymbol, i);
                                    CtrlSymbol currSymbol = listSymbolPoint.ListSymbol[i];
                                //有前一个点并且前一个点和当前点的值相同,则画等号
                                    if (preSymbol != null)
                                    {
                                        if (preSymbol.SymbolValue == currSymbol.SymbolValue && preSymbol.SymbolValueType == ValueType.None && currSymbol.SymbolValueType == ValueType.None && preSymbol.InHospatalDays == currSymbol.InHospatalDays && preSymbol.Hour == currSymbol.Hour - 1 && currSymbol.SymbolHeatType == HeatType.Down)
                                        {
                                            currSymbol.IsEqual = true;
                                            currSymbol.Location = new Point(currSymbol.Location.X, TotalHeight - (int)Math.Round(((currSymbol.SymbolValue - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight) -2*currSymbol.SymbolHeight - 7);
                                            continue;
                                        }
                                        if (preSymbol.SymbolValue == currSymbol.SymbolValue && preSymbol.SymbolValueType == ValueType.None && currSymbol.SymbolValueType == ValueType.None && preSymbol.InHospatalDays == currSymbol.InHospatalDays && preSymbol.Hour == currSymbol.Hour && currSymbol.SymbolHeatType == HeatType.NormalDown)
                                        {
                                            currSymbol.IsEqual = true;
                                            currSymbol.Location = new Point(currSymbol.Location.X, TotalHeight - (int)Math.Round(((currSymbol.SymbolValue - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight) - 2 * currSymbol.SymbolHeight - 7);
                                            continue;
                                        }
                                        if (preSymbol.SymbolValue != currSymbol.SymbolValue && preSymbol.SymbolValueType == ValueType.None && currSymbol.SymbolValueType == ValueType.None && preSymbol.InHospatalDays == currSymbol.InHospatalDays && preSymbol.Hour == currSymbol.Hour && currSymbol.SymbolHeatType == HeatType.Checked)
                                        {
                                            currSymbol.SymbolType = SymbolType.ForkTrangle;
                                            currSymbol.SetCtrlWidthHeight(15, 30);
                                            currSymbol.SymbolWidth = 14;
                                            currSymbol.SymbolHeight = 28;
                                            currSymbol.SymbolText = currSymbol.Hour.ToString() + "时温度值:" + currSymbol.SymbolValue.ToString()+"°";
                                            currSymbol.Location = new Point(currSymbol.Location.X,TotalHeight-(int)Math.Round(((currSymbol.SymbolValue - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight) - currSymbol.SymbolHeight*3/4 );
                                            continue;
                                        }
                                        if (preSymbol.SymbolValue != currSymbol.SymbolValue && preSymbol.SymbolValueType == ValueType.None && currSymbol.SymbolValueType == ValueType.None && preSymbol.InHospatalDays == currSymbol.InHospatalDays && preSymbol.Hour == currSymbol.Hour && currSymbol.SymbolHeatType == HeatType.CheckUp)
                                        {
                                            currSymbol.SymbolType = SymbolType.ForkTrangle;
                                            currSymbol.SetCtrlWidthHeight(15, 30);
                                            currSymbol.SymbolWidth = 14;
                                            currSymbol.SymbolHeight = 28;
                                            currSymbol.SymbolText = currSymbol.Hour.ToString() + "时温度值:" + currSymbol.SymbolValue.ToString() + "°";
                                            currSymbol.Location = new Point(currSymbol.Location.X, TotalHeight - (int)Math.Round(((currSymbol.SymbolValue - BaseAnimalHeat) / DetaAnimalHeat) * GridWidthHeight) - currSymbol.SymbolHeight * 3 / 4);
                                            continue;
                                        }
                                    }

                                //当前点为脉搏对应的心率时,需要关联到当前脉搏点
                                    if(currSymbol.SymbolValueType==ValueType.HeartRate)
                                    {
                                        //根据时间点从脉搏取点
                                        var pulsePoint = GetPulsePoint(DataSource, currSymbol);
                                        // The pulse and heart-rate pair is linked centre to
                                        // centre. GetPulsePoint matches the two only by identical
                                        // Location.X, so both must have been positioned by the
                                        // same X rule.
                                        if (pulsePoint != null)
                                        {
                                            // The pulse and heart-rate link finds its centres from
                                            // the control Width and Height, while the series
                                            // segments below use SymbolWidth and SymbolHeight. It
                                            // is added even when the heart-rate symbol has no
                                            // predecessor, and it reuses this symbol's pen.
                                            LinkLineParam linkLinePulse = new LinkLineParam();
                                            linkLinePulse.LinePen = linePen;
                                            linkLinePulse.StartPoint = new Point(pulsePoint.Location.X + pulsePoint.Width / 2, pulsePoint.Location.Y + pulsePoint.Height / 2);
                                            linkLinePulse.EndPoint = new Point(currSymbol.Location.X + currSymbol.Width / 2, currSymbol.Location.Y + currSymbol.Height / 2);
                                            ListLineParam.Add(linkLinePulse);
                                        }
                                     }
                                

                                // No segment when there is no predecessor, and none for Checked
                                // and CheckUp symbols, even though GetPrePoint finds a same-hour
                                // partner for them.
                                if (preSymbol == null || currSymbol.SymbolHeatType == HeatType.Checked || currSymbol.SymbolHeatType == HeatType.CheckUp)
                                {

                                }
                                else
                                {
                                    // The segment ends are the symbol centres: Location plus half
                                    // of SymbolWidth and SymbolHeight.
                                    startX = preSymbol.Location.X + preSymbol.SymbolWidth / 2;
                                    startY = preSymbol.Location.Y + preSymbol.SymbolHeight / 2;
                                    endX = currSymbol.Location.X + currSymbol.SymbolWidth / 2;
                                    endY = currSymbol.Location.Y + currSymbol.SymbolHeight / 2;

                                    // A centre coordinate of exactly 0 drops the segment.
                                    if (startX != 0 && endX != 0 && startY != 0 && endY != 0)
                                    {
                                        LinkLineParam linkLineParam = new LinkLineParam();
                                        linkLineParam.LinePen = linePen;

                                        // After a None or CircleFork predecessor, both ends are
                                        // pulled in along the line, by half the predecessor's
                                        // width at the start and half the current width at the
                                        // end. For centres (10, 10) to (40, 50) with halves of 7:
                                        // d = 50, start = (14 − 1, 16) = (13, 16) and end = (36 +
                                        // 1, 44) = (37, 44).
                                        if (preSymbol.SymbolType == SymbolType.None || preSymbol.SymbolType == SymbolType.CircleFork)
                                        {
                                            linkLineParam.StartPoint = new Point(GetPoint(startX, startY, endX,
                                                endY, preSymbol.SymbolWidth / 2, currSymbol.SymbolWidth / 2, 1),
                                                GetPoint(startX, startY, endX,
                                                endY, preSymbol.SymbolWidth / 2, currSymbol.SymbolWidth / 2, 2));
                                            linkLineParam.EndPoint = new Point(GetPoint(startX, startY, endX,
                                                endY, preSymbol.SymbolWidth / 2, currSymbol.SymbolWidth / 2, 3),
                                                GetPoint(startX, startY, endX,
                                                endY, preSymbol.SymbolWidth / 2, currSymbol.SymbolWidth / 2, 4));
                                        }
                                        else
                                        {
                                            // Other predecessors are joined centre to centre.
                                            linkLineParam.StartPoint = new Point(startX, startY);
                                            linkLineParam.EndPoint = new Point(endX, endY);
                                        }


                                        ListLineParam.Add(linkLineParam);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Repaints at once, so panel1_Paint shows the new segments and the drawn TTQD symbols.
            this.Refresh();
        }

        /// <summary>
        /// 绘制图形符号
        /// </summary>
        /// <param name="symbolList"></param>
        /// <param name="g"></param>
        private void DrawGraphics(List<CtrlSymbol>symbolList,Graphics g)
        {
            // Draws in list order, so a later symbol overlaps an earlier one at the same place.
            foreach (CtrlSymbol ctrlsymbol in symbolList)
            {
                DrawPicture(ctrlsymbol,g);
            }
        }

        /// <summary>
        /// 绘制符号
        /// </summary>
        /// <param name="ctrlsymbol"></param>
        /// <param name="graphics"></param>
        private void DrawPicture(CtrlSymbol ctrlsymbol, Graphics graphics)
        {
            // Both pens take the symbol's colour, and thickPen is 2 px. Only the CircleEmpty ring
            // and CircleSolid are offset by the symbol's Location; the other shapes use
            // coordinates counted from the origin of the Graphics passed in.
            Pen pen = new Pen(ctrlsymbol.SymbolColor);
            Pen thickPen = new Pen(ctrlsymbol.SymbolColor, 2);
            pen.DashStyle = DashStyle.Solid;
            thickPen.DashStyle = DashStyle.Solid;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Round;
            pen.LineJoin = LineJoin.Round;
            switch (ctrlsymbol.SymbolType)
            {
                case SymbolType.CircleEmpty:
                    // IsEqual replaces the ring with an "=" sign drawn at (3, 5).
                    if (!ctrlsymbol.IsEqual)
                    {

                        // The ring is 4 px smaller than the symbol size: a 14 × 14 symbol at (100,
                        // 200) gets a 10 × 10 ellipse starting at (100, 200).
                        graphics.DrawEllipse(pen, ctrlsymbol.Location.X, ctrlsymbol.Location.Y, ctrlsymbol.SymbolWidth - 4,
                            ctrlsymbol.SymbolHeight - 4);

                    }
                    else
                    {
                        SolidBrush equalBrush = new SolidBrush(ctrlsymbol.SymbolColor);
                        Font equalFont = new Font("宋体",10);
                        graphics.DrawString("=", equalFont, equalBrush, 3, 5);
                    }
                    break;
                case SymbolType.CircleSolid:
                    SolidBrush solidBrush = new SolidBrush(ctrlsymbol.SymbolColor);
                    graphics.FillEllipse(solidBrush, ctrlsymbol.Location.X, ctrlsymbol.Location.Y, ctrlsymbol.SymbolWidth - 4, ctrlsymbol.SymbolHeight - 4);
                    break;
                case SymbolType.ForkTrangle:
                    // ForkTrangle has a thin V in the upper part and a 2 px cross in the lower
                    // half. For a 14 × 28 symbol the V runs (4, 7) → (7, 14) → (10, 7) and the
                    // cross spans y 17 to 25.
                    graphics.DrawLine(pen, 4, ctrlsymbol.SymbolHeight / 4, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight / 2);
                    graphics.DrawLine(pen, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight / 2, ctrlsymbol.SymbolWidth - 4, ctrlsymbol.SymbolHeight / 4);
                    graphics.DrawLine(thickPen, 3, ctrlsymbol.SymbolHeight / 2 + 3, ctrlsymbol.SymbolWidth - 3 , ctrlsymbol.SymbolHeight -3);
                    graphics.DrawLine(thickPen, 3, ctrlsymbol.SymbolHeight - 3, ctrlsymbol.SymbolWidth -3, ctrlsymbol.SymbolHeight / 2+3);
                    break;
                case SymbolType.Trangle:
                    // Trangle is a V from mid-height down to the bottom centre and back up, 4 px
                    // in from each side.
                    graphics.DrawLine(pen, 4, ctrlsymbol.SymbolHeight / 2, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight);
                    graphics.DrawLine(pen, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight, ctrlsymbol.SymbolWidth - 4, ctrlsymbol.SymbolHeight / 2);
                    break;
                case SymbolType.CircleTrangle:
                    // CircleTrangle puts the V in the upper half and an ellipse below it.
                    graphics.DrawLine(pen, 2, ctrlsymbol.SymbolHeight / 4, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight / 2);
                    graphics.DrawLine(pen, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight / 2, ctrlsymbol.SymbolWidth - 2, ctrlsymbol.SymbolHeight / 4);
                    graphics.DrawEllipse(pen, 2, ctrlsymbol.SymbolHeight / 2, ctrlsymbol.SymbolWidth - 4, ctrlsymbol.SymbolHeight / 2 - 4);
                    break;
                case SymbolType.CircleFork:
                    // CircleFork is a 2 px ring with a cross inset by SymbolWidth / 2 / 3 + 2. For
                    // 14 × 14 that is 14 / 2 / 3 = 2 with integer division, plus 2, so the cross
                    // runs from (4, 4) to (10, 10).
                    graphics.DrawEllipse(thickPen, 2, 2, ctrlsymbol.SymbolWidth - 4, ctrlsymbol.SymbolHeight - 4);
                    graphics.DrawLine(thickPen, (ctrlsymbol.SymbolWidth / 2 / 3)+2, (ctrlsymbol.SymbolHeight / 2 / 3)+2, ctrlsymbol.SymbolWidth - (ctrlsymbol.SymbolWidth / 2 / 3)-2, ctrlsymbol.SymbolHeight - (ctrlsymbol.SymbolHeight / 2 / 3)-2);
                    graphics.DrawLine(thickPen, (ctrlsymbol.SymbolWidth / 2 / 3)+2, ctrlsymbol.SymbolHeight - (ctrlsymbol.SymbolHeight / 2 / 3)-2, ctrlsymbol.SymbolWidth - (ctrlsymbol.SymbolWidth / 2 / 3)-2, (ctrlsymbol.SymbolHeight / 2 / 3)+2);
                    break;
                case SymbolType.CircleFork1:
                    // CircleFork1 is the mark that IsAnimalHeatPulseSame gives a temperature
                    // symbol sharing its row, day and hour with a pulse. It ignores SymbolColor
                    // and draws a thin red ring with a 2 px blue cross.
                    pen.Color = Color.Red;
                    thickPen.Color = Color.Blue;

                    graphics.DrawEllipse(pen, 2, 2, ctrlsymbol.SymbolWidth - 4, ctrlsymbol.SymbolHeight - 4);
                    graphics.DrawLine(thickPen, (ctrlsymbol.SymbolWidth / 2 / 3) + 2, (ctrlsymbol.SymbolHeight / 2 / 3) + 2, ctrlsymbol.SymbolWidth - (ctrlsymbol.SymbolWidth / 2 / 3) - 2, ctrlsymbol.SymbolHeight - (ctrlsymbol.SymbolHeight / 2 / 3) - 2);
                    graphics.DrawLine(thickPen, (ctrlsymbol.SymbolWidth / 2 / 3) + 2, ctrlsymbol.SymbolHeight - (ctrlsymbol.SymbolHeight / 2 / 3) - 2, ctrlsymbol.SymbolWidth - (ctrlsymbol.SymbolWidth / 2 / 3) - 2, (ctrlsymbol.SymbolHeight / 2 / 3) + 2);
                    break;
                case SymbolType.CircleDown:
                    // CircleDown draws a filled ellipse in the middle, a stem down to the bottom
                    // and an arrowhead whose arms start 10 px above the bottom.
                    SolidBrush downBrush = new SolidBrush(ctrlsymbol.SymbolColor);
                    graphics.FillEllipse(downBrush, 2, ctrlsymbol.SymbolHeight / 2-2, ctrlsymbol.SymbolWidth -4, (ctrlsymbol.SymbolHeight / 4)-2);
                    graphics.DrawLine(pen, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight / 2, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight );
                    graphics.DrawLine(pen, 2, ctrlsymbol.SymbolHeight - 10, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight);
                    graphics.DrawLine(pen, ctrlsymbol.SymbolWidth / 2, ctrlsymbol.SymbolHeight, ctrlsymbol.SymbolWidth - 2, ctrlsymbol.SymbolHeight - 10);
                    break;
                case SymbolType.MR:
                    Font mrFont = new Font("黑体", 8);
                    SolidBrush mrBrush = new SolidBrush(ctrlsymbol.SymbolColor);
                    // This is the same test as the MR hour shift in AddListPoint. Symbols that
                    // pass get a ring over their left half with "R" inside and the day count in
                    // brackets to its right, moved 2 px further left when the count has two or
                    // more digits. Other MR symbols show only the bracketed count, starting at x =
                    // −3.
                    if (ctrlsymbol.InHospatalDays <= 1 || (ctrlsymbol.InHospatalDays > 7 && (ctrlsymbol.InHospatalDays - 1) % 7 == 0)|| ctrlsymbol.MRDays <= 1)
                    {
                        graphics.DrawEllipse(pen, 0, 0, ctrlsymbol.SymbolWidth / 2,
                            ctrlsymbol.SymbolHeight-1);
                    
                        graphics.DrawString("R", mrFont, mrBrush, 3, 1);
                        if (ctrlsymbol.MRDays < 10)
                        {
                            graphics.DrawString("(" + ctrlsymbol.MRDays + ")", mrFont, mrBrush, ctrlsymbol.SymbolWidth / 2 - 2, 2);
                        }
                        else
                        {
                            graphics.DrawString("(" + ctrlsymbol.MRDays + ")", mrFont, mrBrush, ctrlsymbol.SymbolWidth / 2 - 4, 2);
                        }
                    }
                    else
                    {
                        graphics.DrawString("(" + ctrlsymbol.MRDays + ")", mrFont, mrBrush, -3, 2);
                    }
                    break;
                case SymbolType.Last:
                    // Last and Equal both draw the same "=" as the IsEqual form of the ring.
                    SolidBrush lastBrush = new SolidBrush(ctrlsymbol.SymbolColor);
                    Font lastFont = new Font("宋体", 10);
                    graphics.DrawString("=", lastFont, lastBrush, 3, 5);
                    break;
                case SymbolType.Equal:
                    SolidBrush equalSignBrush = new SolidBrush(ctrlsymbol.SymbolColor);
                    Font equalSignFont = new Font("宋体", 10);
                    graphics.DrawString("=", equalSignFont, equalSignBrush, 3, 5);
                    break;
                case SymbolType.None:
                    // The first drawing adds the symbol's Label; later drawings keep that one.
                    if (ctrlsymbol.Controls.Count > 0)
                        break;
                    Font noneFont = new Font("宋体", 8);
                    Label noneLabel = new Label();
                    noneLabel.ForeColor = ctrlsymbol.SymbolColor;
                    noneLabel.Font = noneFont;
                    noneLabel.Width = ctrlsymbol.SymbolWidth;
                    noneLabel.Height = ctrlsymbol.SymbolHeight;
                    noneLabel.AutoSize = false;
                    noneLabel.Text = "不在";
                    noneLabel.Location = new Point(0, 4);
                    ctrlsymbol.Controls.Add(noneLabel);
                    break;
                case SymbolType.Fork:
                    graphics.DrawLine(thickPen, (ctrlsymbol.SymbolWidth / 2 / 3) + 1, (ctrlsymbol.SymbolHeight / 2 / 3) + 1, ctrlsymbol.SymbolWidth - (ctrlsymbol.SymbolWidth / 2 / 3) - 1, ctrlsymbol.SymbolHeight - (ctrlsymbol.SymbolHeight / 2 / 3) - 1);
                    graphics.DrawLine(thickPen, (ctrlsymbol.SymbolWidth / 2 / 3) + 1, ctrlsymbol.SymbolHeight - (ctrlsymbol.SymbolHeight / 2 / 3) - 1, ctrlsymbol.SymbolWidth - (ctrlsymbol.SymbolWidth / 2 / 3) - 1, (ctrlsymbol.SymbolHeight / 2 / 3) + 1);
                    break;
                // Low, Reject and AskForLeave follow the None pattern, each with its own fixed
                // caption.
                case SymbolType.Low:
                    if (ctrlsymbol.Controls.Count > 0)
                        break;
                    Font lowFont = new Font("宋体", 8);
                    Label lowLabel = new Label();
                    lowLabel.ForeColor = ctrlsymbol.SymbolColor;
                    lowLabel.Font = lowFont;
                    lowLabel.Width = ctrlsymbol.SymbolWidth;
                    lowLabel.Height = ctrlsymbol.SymbolHeight;
                    lowLabel.AutoSize = false;
                    lowLabel.Text = "不升";
                    lowLabel.Location = new Point(0, 4);
                    ctrlsymbol.Controls.Add(lowLabel);
                    break;
                case SymbolType.Reject:
                    if (ctrlsymbol.Controls.Count > 0)
                        break;
                    Font rejectFont = new Font("宋体", 8);
                    Label rejectLabel = new Label();
                    rejectLabel.ForeColor = ctrlsymbol.SymbolColor;
                    rejectLabel.Font = rejectFont;
                    rejectLabel.Width = ctrlsymbol.SymbolWidth;
                    rejectLabel.Height = ctrlsymbol.SymbolHeight;
                    rejectLabel.AutoSize = false;
                    rejectLabel.Text = "拒测";
                    rejectLabel.Location = new Point(0, 4);
                    ctrlsymbol.Controls.Add(rejectLabel);
                    break;
                case SymbolType.AskForLeave:
                    if (ctrlsymbol.Controls.Count > 0)
                        break;
                    Font askFont = new Font("宋体", 8);
                    Label askLabel = new Label();
                    askLabel.ForeColor = ctrlsymbol.SymbolColor;
                    askLabel.Font = askFont;
                    askLabel.Width = ctrlsymbol.SymbolWidth;
                    askLabel.Height = ctrlsymbol.SymbolHeight;
                    askLabel.AutoSize = false;
                    askLabel.Text = "请假";
                    askLabel.Location = new Point(0, 4);
                    ctrlsymbol.Controls.Add(askLabel);
                    break;
                case SymbolType.Other:
                    
                    // Other shows SymbolText. The label is created only once, so a later change to
                    // SymbolText does not reach it.
                    if (ctrlsymbol.Controls.Count > 0)
                        break;
                    Font otherFont = new Font("宋体", 8);
                    Label otherLabel = new Label();
                    otherLabel.ForeColor = ctrlsymbol.SymbolColor;
                    otherLabel.Font = otherFont;
                    otherLabel.Width = ctrlsymbol.SymbolWidth;
                    otherLabel.Height = ctrlsymbol.SymbolHeight;
                    otherLabel.AutoSize = false;
                    otherLabel.Text = ctrlsymbol.SymbolText;
                    otherLabel.Location = new Point(0, 4);
                    ctrlsymbol.Controls.Add(otherLabel);
                    break;
                case SymbolType.Clear:
                    // Graphics.Clear fills the whole clip region. During panel1_Paint it wipes the
                    // grid and every symbol drawn before this one, while later symbols and the
                    // segments, which are drawn afterwards, remain.
                    graphics.Clear(Color.Transparent);
                    break;
            }
                pen.Dispose();
                thickPen.Dispose();
                // X2 and Y2 close the hit box that panel1_MouseMove tests. A 14 × 14 symbol at
                // (100, 200) gives (110, 210), the extent of the ring. They are set only once the
                // symbol has been drawn.
                ctrlsymbol.X2 = ctrlsymbol.Location.X + ctrlsymbol.SymbolWidth - 4;
                ctrlsymbol.Y2 = ctrlsymbol.Location.Y + ctrlsymbol.SymbolHeight - 4;
        }

       /// <summary>
       /// 判断是否有和当前符号重合的符号
       /// </summary>
       /// <param name="pulseSymbol"></param>
       /// <param name="dataSource"></param>
       /// <returns></returns>
        private bool IsAnimalHeatPulseSame(CtrlSymbol pulseSymbol,List<ListSymbolPoint> dataSource)
        {
            // Compares positions in rows rather than raw values: pulse 80 gives (80 − 20) / 4 = 15
            // and temperature 37.0 gives (37 − 34) / 0.2 = 15, so they match when the day and hour
            // are also equal. Only series whose ValueType is AnimalHeat are searched, and Trangle
            // symbols are skipped. The first match is changed in place to CircleFork1 and ends the
            // search. Days are compared as stored, not folded into a week.
            bool flag = false;
            foreach (ListSymbolPoint listSymbolPoint in dataSource)
            {
                    if (listSymbolPoint.ValueType == ValueType.AnimalHeat && listSymbolPoint.ListSymbol != null)
                    {
                        foreach (CtrlSymbol symbol in listSymbolPoint.ListSymbol)
                        {
                            if (symbol.SymbolType == SymbolType.Trangle)
                            {

                            }
                            else if ((pulseSymbol.SymbolValue - BasePulse) / DetaPulse == (symbol.SymbolValue - BaseAnimalHeat) / DetaAnimalHeat && pulseSymbol.InHospatalDays == symbol.InHospatalDays && pulseSymbol.Hour == symbol.Hour)
                            {
                                symbol.SymbolType = SymbolType.CircleFork1;
                                flag = true;
                                break;
                            }
                        }
                    }
                if (flag)
                {
                    break;
                }
            }
            return flag;
        }
        #region 事件

        /// <summary>
        /// 符号鼠标弹起事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void symbol_MouseUp(object sender, MouseEventArgs e)
        {
            // Outside edit mode, a release on a symbol does nothing and the host gets no MouseUp.
            if (IsEdit)
            {
                CtrlSymbol ctrlSymbol = sender as CtrlSymbol;
                // IsSymbolClick is set by symbol_MouseDown. The symbol moves by the drag distance
                // measured in its own coordinates: at (100, 200), pressed at (5, 5) and released
                // at (20, −3), it goes to (115, 192). The move is kept only when the new top-left
                // corner lies inside this control, and the segments in ListLineParam do not move
                // with it.
                if (e.Button == System.Windows.Forms.MouseButtons.Left && IsSymbolClick)
                {
                    Point point = ctrlSymbol.Location;
                    point.Offset(e.Location.X - oldPoint.X, e.Location.Y - oldPoint.Y);
                    Rectangle rectangle = new Rectangle(new Point(0, 0), this.Size);
                    if (rectangle.Contains(point))
                    {
                        ctrlSymbol.Location = point;
                    }
                 }
                // A release of any button in edit mode selects the symbol. The re-raised MouseUp
                // carries coordinates relative to the symbol, not to this control.
                SelectSymbol = ctrlSymbol;
                SymbolEditMode = EditMode.Edit;
                OnMouseUp(e);
            }
            
        }

        private void symbol_MouseDown(object sender, MouseEventArgs e)
        {
            if (IsEdit)
            {
                // Records the press point, in the symbol's coordinates, for the move in
                // symbol_MouseUp; a press of any button sets it.
                IsSymbolClick = true;
                oldPoint = e.Location;
            }
           
        }

        private void symbol_SymbolDelClick(object sender, EventArgs e)
        {
            // SelectSymbol is set before the event is raised, so handlers can read which symbol
            // asked to be deleted.
            SelectSymbol = sender as CtrlSymbol;
            OnSymbolDelClick(e);
        }

        /// <summary>
        /// 添加入院时间和出院时间
        /// </summary>
        /// <param name="listInHisTimeInfo">入院 出院时间集合</param>
        /// <param name="color">背景色</param>
        /// <param name="textOverlapping">文本重叠</param>
        /// <param name="inOutColorBlack">入出院时间黑体</param>
        public void AddInHisTimeText(List<InHisTimeInfo> listInHisTimeInfo, Color color,bool textOverlapping,bool inOutColorBlack)
        {
            // Null or empty input adds nothing. Each entry gets its own Label on panel1, and Clear
            // later disposes it.
            if (listInHisTimeInfo != null && listInHisTimeInfo.Count > 0)
            {
                for (int i = 0; i < listInHisTimeInfo.Count; i++)
                {
                    // A failure in one entry, such as a Time without ":" or with non-numeric
                    // parts, shows the exception text in a message box and moves on to the next
                    // entry.
                    try
                    {
                        int inHisDays = listInHisTimeInfo[i].InHospitalDays % 7 == 0 ? 
                            7 : listInHisTimeInfo[i].InHospitalDays % 7;
                        string[] timeSplit = listInHisTimeInfo[i].Time.Split(':');
                        int hour = Convert.ToInt32(timeSplit[0]);
                        int min = Convert.ToInt32(timeSplit[1]);
                        int time = 0;
                        // min / 60 is integer division, so for minutes 0 to 59 time1 equals the
                        // hour.
                        double time1 = hour + (min / 60);

                        // Snaps the hour to a slot of Times. Exact hours keep their slot, hours
                        // before 4 go to 4, and hours after 20 go to 20; hour 24 goes to 20 as
                        // well, because that test is met on the first pass. Other hours go to the
                        // nearer neighbour, with the midpoint counting as later: 9 → 8, 10 → 12,
                        // 13 → 14, 22 → 20.
                        for (int j = 0; j < Times.Length; j++)
                        {
                           
                            if (time1 == Times[j])
                            {
                                time = Times[j];
                                break;
                            }
                            if (time1 < Times[0])
                            {
                                time = Times[0];
                                break;
                            }
                            if (time1 > Times[5])
                            {
                                time = Times[5];
                                break;
                            }
                            if (time1 > Times[j] && time1 < Times[j + 1])
                            {
                                if (time1 < (Times[j] + Times[j + 1]) / 2)
                                {
                                    time = Times[j];
                                    break;
                                }
                                else
                                {
                                    time = Times[j + 1];
                                    break;
                                }
                                
                            }
                        }
                        string dateMark = listInHisTimeInfo[i].DateMark;
                        // With textOverlapping, every other entry in the same weekday column (days
                        // 1 and 8 count as one) whose hour snaps through TimeAdjust to the same
                        // slot, minutes ignored, has its DateMark joined in, earlier clock time
                        // first. Entries A at 08:10 and B at 08:30 on one day both get the text "A
                        // B", and each still gets its own label at the same spot.
                        if (textOverlapping)
                        {
                            for (int j = 0; j < listInHisTimeInfo.Count; j++)
                            {
                                if (i != j)
                                {
                                    int otherDays = listInHisTimeInfo[j].InHospitalDays % 7 == 0 ? 
                                        7 : listInHisTimeInfo[j].InHospitalDays % 7;
                                    string[] otherTimeSplit = listInHisTimeInfo[j].Time.Split(':');
                                    int otherHour = Convert.ToInt32(otherTimeSplit[0]);
                                    int otherMin = Convert.ToInt32(otherTimeSplit[1]);
                                    if (otherDays == inHisDays && TimeAdjust(otherHour) == time)
                                    {
                                        if (hour * 100 + min <= otherHour * 100 + otherMin)
                                            dateMark = dateMark + " " + listInHisTimeInfo[j].DateMark;
                                        else
                                            dateMark = listInHisTimeInfo[j].DateMark + " " + dateMark;
                                    }
                                }
                            }
                        }

                        // X comes from the snapped slot, so the label starts on a grid line: day 3
                        // at 12 gives (2 × 6 + 2) × 14 = 196.
                        int pointX = GetCaptionPointX(inHisDays, time);

                        Font font = new Font("宋体", 10);
                        Label label = new Label();
                        label.Font = font;
                        // Black is used only when the entry's own DateMark contains the admission
                        // or discharge word; text merged in from other entries does not count.
                        if (inOutColorBlack && (listInHisTimeInfo[i].DateMark.Contains("入院") || listInHisTimeInfo[i].DateMark.Contains("出院")))
                            label.ForeColor = Color.Black;
                        else
                            label.ForeColor = color;
                        // When the merged text is empty, the entry's own DateMark is used.
                        label.Text = dateMark == "" ? listInHisTimeInfo[i].DateMark : dateMark;
                        // The label is one grid wide and one grid tall per character of its text,
                        // forming a vertical column that starts at row 3 (y = 42), 1 px left of
                        // the grid line.
                        label.Width = GridWidthHeight + 1;
                        label.Height = label.Text.Length * GridWidthHeight + 1;
                        label.Location = new Point(pointX - 1, 3 * GridWidthHeight);
                        label.AutoSize = false;
                        label.BackColor = Color.Transparent;
                        label.BringToFront();
                        panel1.Controls.Add(label);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// 根据心率找到对应脉搏点
        /// </summary>
        /// <param name="listDataSource">温修数据点</param>
        /// <param name="heartRateSymbol">心率点</param>
        /// <returns>脉搏点</returns>
        private CtrlSymbol GetPulsePoint(List<ListSymbolPoint>listDataSource,CtrlSymbol heartRateSymbol)
        {
            // Matches only by identical Location.X and ignores Y, taking the first such symbol in
            // the first Pulse series that has one; it returns null when no pulse shares the X.
            // Pulse symbols merged into a CircleFork1 mark still had their Location set, so they
            // can be found even though they are not on panel1.
            CtrlSymbol symbol=null;
            var pointX = heartRateSymbol.Location.X;
            for (int i = 0; i < listDataSource.Count; i++)
            {
                bool flag = false;
                if (listDataSource[i].ValueType == ValueType.Pulse && listDataSource[i].ListSymbol != null)
                {
                    foreach (CtrlSymbol listSymbol in listDataSource[i].ListSymbol)
                    {
                        if (listSymbol.Location.X==pointX)
                        {
                            symbol = listSymbol;
                            flag = true;
                            break;
                        }
                    }
                }
                if (flag)
                {
                    break;
                }
            }
            return symbol;
        }

        /// <summary>
        /// 根据点集合和当前索引号,找相同类型的前一个符号(比如:前一个体温)
        /// </summary>
        /// <param name="listSymbolPoint"></param>
        /// <param name="currentIndex"></param>
        /// <returns></returns>
        private CtrlSymbol GetPrePoint(List<CtrlSymbol> listSymbolPoint, int currentIndex)
        {
            // Returns the symbol the current one is joined from, or null for no segment. The rules
            // depend on the current symbol's SymbolValueType, and any value type not listed gets
            // null.
            CtrlSymbol symbol=null;
            switch (listSymbolPoint[currentIndex].SymbolValueType)
            {
                case ValueType.AnimalHeat:
                case ValueType.TTQD:
                    #region 体温 降温
                    // A current gap symbol (None, Reject or AskForLeave) is recorded for the
                    // breathing, pulse and heart-rate series that follow and gets no segment. Low
                    // is not treated as a gap here and carries on.
                    if (listSymbolPoint[currentIndex].SymbolType == SymbolType.None
                        || listSymbolPoint[currentIndex].SymbolType == SymbolType.Reject
                        || listSymbolPoint[currentIndex].SymbolType == SymbolType.AskForLeave
                       )
                    {
                        listNullSymbol.Add(listSymbolPoint[currentIndex]);
                        return null;
                    }
                    // A None, Normal, Up or CheckedTT reading looks back for the nearest earlier
                    // None or Normal reading; readings with other heat types in between are
                    // skipped.
                    if (listSymbolPoint[currentIndex].SymbolHeatType == HeatType.None
                        || listSymbolPoint[currentIndex].SymbolHeatType == HeatType.Normal
                        || listSymbolPoint[currentIndex].SymbolHeatType == HeatType.Up
                        || listSymbolPoint[currentIndex].SymbolHeatType == HeatType.CheckedTT)
                    {
                        for (int i = currentIndex - 1; i >= 0; i--)
                        {
                            // Meeting a text marker on the way back ends the search with no
                            // segment, so a line never crosses a marker; the marker is recorded
                            // unless it is Low. A marker can be recorded more than once, which
                            // only repeats a later check.
                            if (listSymbolPoint[i].SymbolType == SymbolType.None
                                || listSymbolPoint[i].SymbolType == SymbolType.Low
                                || listSymbolPoint[i].SymbolType == SymbolType.Reject
                                || listSymbolPoint[i].SymbolType == SymbolType.AskForLeave
                               )
                            {
                                if (listSymbolPoint[i].SymbolType != SymbolType.Low)
                                {
                                    listNullSymbol.Add(listSymbolPoint[i]);
                                }
                                return null;
                            }
                            // The third test looks at the current symbol, so a CheckedTT reading
                            // takes the nearest earlier non-marker symbol whatever its heat type.
                            if (listSymbolPoint[i].SymbolHeatType == HeatType.None ||
                                listSymbolPoint[i].SymbolHeatType == HeatType.Normal ||
                                listSymbolPoint[currentIndex].SymbolHeatType == HeatType.CheckedTT)
                            {
                                symbol = listSymbolPoint[i];
                                break;
                            }
                        }
                    }
                    else if(listSymbolPoint[currentIndex].SymbolHeatType == HeatType.Down ||
                        listSymbolPoint[currentIndex].SymbolHeatType == HeatType.GOUP)
                    {
                        // Down and GOUP readings join only the Up reading one hour earlier on the
                        // same day: Up at day 2, hour 14 and Down at day 2, hour 15 are linked;
                        // without such a reading the result is null.
                        if (currentIndex >=1)
                        {
                            for (int i = currentIndex - 1; i >= 0; i--)
                            {
                                if (listSymbolPoint[currentIndex].Hour - 1 == listSymbolPoint[i].Hour
                                    && listSymbolPoint[currentIndex].InHospatalDays == listSymbolPoint[i].InHospatalDays
                                    && listSymbolPoint[i].SymbolHeatType == HeatType.Up)
                                {
                                    symbol = listSymbolPoint[i];
                                    break;
                                }
                            }
                        }
                    }
                    else if (listSymbolPoint[currentIndex].SymbolHeatType == HeatType.NormalDown)
                    {
                        // NormalDown joins the Normal reading at the same day and hour.
                        if (currentIndex >= 1)
                        {
                            for (int i = currentIndex - 1; i >= 0; i--)
                            {
                                if (listSymbolPoint[currentIndex].Hour == listSymbolPoint[i].Hour
                                    && listSymbolPoint[currentIndex].InHospatalDays == listSymbolPoint[i].InHospatalDays
                                    && listSymbolPoint[i].SymbolHeatType == HeatType.Normal)
                                {
                                    symbol = listSymbolPoint[i];
                                    break;
                                }
                            }
                        }

                    }
                    else if (listSymbolPoint[currentIndex].SymbolHeatType == HeatType.Checked)
                    {
                        // Checked also finds the Normal reading at the same day and hour, though
                        // AddListPoint draws no segment for it.
                        if (currentIndex >= 1)
                        {
                            for (int i = currentIndex - 1; i >= 0; i--)
                            {
                                if (listSymbolPoint[currentIndex].Hour == listSymbolPoint[i].Hour
                                    && listSymbolPoint[currentIndex].InHospatalDays == listSymbolPoint[i].InHospatalDays
                                    && listSymbolPoint[i].SymbolHeatType == HeatType.Normal)
                                {
                                    symbol = listSymbolPoint[i];
                                    break;
                                }
                            }
                        }
                    }
                    else if (listSymbolPoint[currentIndex].SymbolHeatType == HeatType.CheckUp)
                    {
                        // CheckUp finds the Up reading at the same day and hour; AddListPoint
                        // draws no segment for it either.
                        if (currentIndex >= 1)
                        {
                            for (int i = currentIndex - 1; i >= 0; i--)
                            {
                                if (listSymbolPoint[currentIndex].Hour == listSymbolPoint[i].Hour
                                    && listSymbolPoint[currentIndex].InHospatalDays == listSymbolPoint[i].InHospatalDays
                                    && listSymbolPoint[i].SymbolHeatType == HeatType.Up)
                                {
                                    symbol = listSymbolPoint[i];
                                    break;
                                }
                            }
                        }
                    }
                    #endregion
                    break;
                case ValueType.Breathe:
                    #region 呼吸
                    // An MR breathing symbol gets no predecessor, and neither does a symbol right
                    // after one. The loop ends on its first pass, so the candidate is always the
                    // immediately previous symbol.
                    if (listSymbolPoint[currentIndex].SymbolType != SymbolType.MR)
                    {
                        
                        for (int i = currentIndex - 1; i >= 0; i--)
                        {
                            if (listSymbolPoint[i].SymbolType == SymbolType.MR)
                            {
                                return null;
                            }
                            if (listSymbolPoint[i].SymbolType != SymbolType.MR)
                            {
                                symbol = listSymbolPoint[i];
                                break;
                            }
                        }
                    }
                    // Drops the segment when a recorded gap falls strictly between the two points
                    // in time. On the same day, the gap must lie between their hours. Across days,
                    // it may lie later on the predecessor's day, earlier on the current day, or on
                    // any day in between. A predecessor at day 3, hour 20 and a current point at
                    // day 4, hour 8, with a gap at day 4, hour 4, give null. Only gaps recorded by
                    // series processed earlier in this run count.
                    if (symbol != null)
                    {
                        for (int i = 0; i < listNullSymbol.Count; i++)
                        {
                            if (symbol.InHospatalDays == listSymbolPoint[currentIndex].InHospatalDays)
                            {
                                if (symbol.InHospatalDays == listNullSymbol[i].InHospatalDays &&
                                    symbol.Hour < listNullSymbol[i].Hour && listNullSymbol[i].Hour < listSymbolPoint[currentIndex].Hour)
                                {
                                    return null;
                                }
                            }
                            else if (symbol.InHospatalDays < listSymbolPoint[currentIndex].InHospatalDays)
                            {
                                if (symbol.InHospatalDays == listNullSymbol[i].InHospatalDays &&
                                    symbol.Hour < listNullSymbol[i].Hour)
                                {
                                    return null;
                                }
                                if (symbol.InHospatalDays < listNullSymbol[i].InHospatalDays &&
                                    listNullSymbol[i].InHospatalDays == listSymbolPoint[currentIndex].InHospatalDays &&
                                    listNullSymbol[i].Hour < listSymbolPoint[currentIndex].Hour)
                                {
                                    return null;
                                }
                                if (symbol.InHospatalDays < listNullSymbol[i].InHospatalDays &&
                                    listNullSymbol[i].InHospatalDays < listSymbolPoint[currentIndex].InHospatalDays )
                                {
                                    return null;
                                }
                            }
                        }
                    }
                    #endregion
                    break;
                case ValueType.Pulse:
                    #region 脉搏
                        // Pulse links to the previous symbol of the series, whatever its type,
                        // then applies the same gap test as breathing.
                        for (int i = currentIndex - 1; i >= 0; i--)
                        {
                            symbol = listSymbolPoint[i];
                            break;
                        }

                    if (symbol != null)
                    {
                        for (int i = 0; i < listNullSymbol.Count; i++)
                        {
                            if (symbol.InHospatalDays == listSymbolPoint[currentIndex].InHospatalDays)
                            {
                                if (symbol.InHospatalDays == listNullSymbol[i].InHospatalDays &&
                                    symbol.Hour < listNullSymbol[i].Hour && listNullSymbol[i].Hour < listSymbolPoint[currentIndex].Hour)
                                {
                                    return null;
                                }
                            }
                            else if (symbol.InHospatalDays < listSymbolPoint[currentIndex].InHospatalDays)
                            {
                                if (symbol.InHospatalDays == listNullSymbol[i].InHospatalDays &&
                                    symbol.Hour < listNullSymbol[i].Hour)
                                {
                                    return null;
                                }
                                if (symbol.InHospatalDays < listNullSymbol[i].InHospatalDays &&
                                    listNullSymbol[i].InHospatalDays == listSymbolPoint[currentIndex].InHospatalDays &&
                                    listNullSymbol[i].Hour < listSymbolPoint[currentIndex].Hour)
                                {
                                    return null;
                                }
                                if (symbol.InHospatalDays < listNullSymbol[i].InHospatalDays &&
                                    listNullSymbol[i].InHospatalDays < listSymbolPoint[currentIndex].InHospatalDays)
                                {
                                    return null;
                                }
                            }
                        }
                    }
                    #endregion
                    break;
                case ValueType.HeartRate:
                    #region 心率
                        // Heart rate follows the pulse rules, except that on the same day a gap
                        // exactly at the current hour also cuts the segment.
                        for (int i = currentIndex - 1; i >= 0; i--)
                        {
                            symbol = listSymbolPoint[i];
                            break;
                        }
                    if (symbol != null)
                    {
                        for (int i = 0; i < listNullSymbol.Count; i++)
                        {
                            if (symbol.InHospatalDays == listSymbolPoint[currentIndex].InHospatalDays)
                            {
                                if (symbol.InHospatalDays == listNullSymbol[i].InHospatalDays &&
                                    symbol.Hour < listNullSymbol[i].Hour && listNullSymbol[i].Hour <= listSymbolPoint[currentIndex].Hour)
                                {
                                    return null;
                                }
                            }
                            else if (symbol.InHospatalDays < listSymbolPoint[currentIndex].InHospatalDays)
                            {
                                if (symbol.InHospatalDays == listNullSymbol[i].InHospatalDays &&
                                    symbol.Hour < listNullSymbol[i].Hour)
                                {
                                    return null;
                                }
                                if (symbol.InHospatalDays < listNullSymbol[i].InHospatalDays &&
                                    listNullSymbol[i].InHospatalDays == listSymbolPoint[currentIndex].InHospatalDays &&
                                    listNullSymbol[i].Hour < listSymbolPoint[currentIndex].Hour)
                                {
                                    return null;
                                }
                                if (symbol.InHospatalDays < listNullSymbol[i].InHospatalDays &&
                                    listNullSymbol[i].InHospatalDays < listSymbolPoint[currentIndex].InHospatalDays)
                                {
                                    return null;
                                }
                            }
                        }
                    }
                    #endregion
                    break;

            }
            return symbol;
        }

        /// <summary>
        /// 进度栏中数据标签的位置
        /// </summary>
        /// <param name="inHospitalDays"></param>
        /// <param name="hour"></param>
        /// <returns></returns>
        private int GetPointX(int inHospitalDays, int hour)
        {
            // X is the day offset, (weekday − 1) × 6 columns × 14 px, plus the slot's index in
            // Times × 14; day 3 at 12 gives 168 + 28 = 196. Times has seven entries across a
            // six-column day, so 14 and 16 sit at 42 and 56, and 24 lands at 84, where the next
            // day's 4 o'clock is.
            int x = 0;
            bool flag = false;
            for (int i = 0; i < Times.Length; i++)
            {
                if (hour == Times[i])
                {
                    x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                        i * GridWidthHeight;
                    flag = true;
                    break;
                }
            }
            // Other hours sit half a column (7 px) right of the slot before them: 13 → 35, 18 →
            // 63, and hours before 4 → 7.
            if (!flag)
            {
                for (int i = 0; i < Times.Length - 1; i++)
                {
                    if (hour > Times[i] && hour < Times[i + 1])
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            i * GridWidthHeight + GridWidthHeight / 2;
                        break;
                    }
                    if (hour < Times[i]  )
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            i * GridWidthHeight + GridWidthHeight / 2;
                        break;
                    }
                    // Hours after 24 hit no break, so the last pass wins with 6 × 14 + 7 = 91,
                    // half a column into the next day.
                    if (hour > Times[Times.Length-1])
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            (i + 1) * GridWidthHeight + GridWidthHeight / 2;
                    }
                }
            }
            return x;
        }


        /// <summary>
        /// 进度栏中数据标签的位置
        /// </summary>
        /// <param name="inHospitalDays"></param>
        /// <param name="hour"></param>
        /// <returns></returns>
        private int GetTTPointX(int inHospitalDays, int hour)
        {
            int x = 0;
            bool flag = false;
            for (int i = 0; i < Times.Length; i++)
            {
                if (hour == Times[i])
                {
                    // Same as GetPointX, except that exact hours are shifted 2 px right; hours
                    // between slots get the same half-column offset.
                    x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                        i * GridWidthHeight + 2;
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                for (int i = 0; i < Times.Length - 1; i++)
                {
                    if (hour > Times[i] && hour < Times[i + 1])
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            i * GridWidthHeight + GridWidthHeight / 2;
                        break;
                    }
                    if (hour < Times[i])
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            i * GridWidthHeight + GridWidthHeight / 2;
                        break;
                    }
                    if (hour > Times[Times.Length - 1])
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            (i + 1) * GridWidthHeight + GridWidthHeight / 2;
                    }
                }
            }
            return x;
        }

       /// <summary>
       /// 入院出院 进度栏中数据标签的位置
       /// </summary>
       /// <param name="inHospitalDays">住院天数</param>
       /// <param name="hour">小时</param>
       /// <returns></returns>
        private int GetCaptionPointX(int inHospitalDays, int hour)
        {
            // Puts captions on grid lines rather than between them. The checks run in order on
            // each pass, so hours before 4, and also hours after 20 (met at i = 0), go to the
            // day's first line. Between two slots, hours more than 2 before the next slot take the
            // earlier line: 9 → 14 px and 10 → 28 px. AddInHisTimeText passes snapped hours, all
            // of which match a slot exactly.
            int x = 0;
            for (int i = 0; i < Times.Length; i++)
            {
                if (hour == Times[i])
                {
                    x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                        i * GridWidthHeight;
                    break;
                }
                if (hour < Times[0] )
                {
                    x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight;
                    break;
                }
                if (hour > Times[5])
                {
                    x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                        i * GridWidthHeight;
                    break;
                }
                if (hour > Times[i] && hour < Times[i + 1])
                {
                    if (hour < Times[i + 1] - 2)
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            i * GridWidthHeight;
                        break;
                    }
                    else if (hour >= Times[i + 1] - 2)
                    {
                        x = ((inHospitalDays - 1) * 24 / TimeSpan) * GridWidthHeight +
                            (i + 1) * GridWidthHeight;
                        break;
                    }
                }
            }
            return x;
        }

        /// <summary>
        /// 绘制背景网格的方式2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

            isPaint = true;
            // Runs on every repaint of panel1. It paints the grid by the row and column rules of
            // DrawBackgroundGrid, in the colours chosen by colorFlag, then the TTQD symbols, then
            // the segments, so segments lie over the drawn symbols.
            int columnCount = 42;
            int rowCount = 43;
            int x = 0;
            int y = 0;
            Pen pen = null;
            if (colorFlag == 0)
                pen = new Pen(Color.Black);
            else
                pen = new Pen(Color.DodgerBlue);
            pen.DashStyle = DashStyle.Solid;
            Pen bigRulePen = new Pen(Brushes.Red, 2);
            bigRulePen.DashStyle = DashStyle.Solid;
            Pen bigRulePen1 = new Pen(Brushes.Red, 1);
            bigRulePen1.DashStyle = DashStyle.Solid;
            for (int i = 0; i < rowCount; i++)
            {
                if (i > 2)
                {
                    if ((i - 3) % 5 == 0)
                    {
                        pen.Width = 2;
                        
                    }
                    else
                    {
                        pen.Width = 1;
                    }
                }
                if (i == rowCount - 1)
                {
                    pen.Width = 1;
                }
                if (i == 28)
                {
                    e.Graphics.DrawLine(bigRulePen, 0, y, TotalWidth, y);
                    y += GridWidthHeight;
                }
                else
                {
                    e.Graphics.DrawLine(pen, 0, y, TotalWidth, y);
                    y += GridWidthHeight;
                }
                
            }
            e.Graphics.DrawLine(pen, 0, y, TotalWidth, y);
            for (int i = 0; i < columnCount; i++)
            {
                
                // At day boundaries colorFlag 0 draws the 2 px red line and 1 draws the 1 px red
                // line; for other values x still advances without a line.
                if (i % 6 == 0 && i != 0)
                {
                    if(colorFlag == 0)
                        e.Graphics.DrawLine(bigRulePen, x, 0, x, y);
                    else if (colorFlag ==1)
                        e.Graphics.DrawLine(bigRulePen1, x, 0, x, y);

                    x += GridWidthHeight;
                }
                else
                {
                    e.Graphics.DrawLine(pen, x, 0, x, y);
                    x += GridWidthHeight;
                }
            }
            pen.Dispose();
            bigRulePen.Dispose();
            bigRulePen1.Dispose();

            // The drawn symbols come from listGraphicsymbol, which AddListPoint fills and Clear
            // empties.
            if (listGraphicsymbol != null && listGraphicsymbol.Count > 0)
            {
                DrawGraphics(listGraphicsymbol, e.Graphics);
            }
            if (ListLineParam != null && ListLineParam.Count > 0)
            {
                // Set here so the segments are smoothed even when no drawn symbol has already
                // switched the mode.
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                for (int i = 0; i <ListLineParam.Count; i++)
                {
                    e.Graphics.DrawLine(ListLineParam[i].LinePen, ListLineParam[i].StartPoint, ListLineParam[i].EndPoint);
                }
            }
        }
        private void DrawLine()
        {
            panel1.BackgroundImage = null;
            Bitmap map = new Bitmap(panel1.Width, panel1.Height);
            using (Graphics graphics = Graphics.FromImage(map))
            {
               
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                if (ListLineParam.Count > 0)
                {
                    for (int i = 0; i < ListLineParam.Count; i++)
                    {
                        graphics.DrawLine(ListLineParam[i].LinePen, ListLineParam[i].StartPoint,
                            ListLineParam[i].EndPoint);
                    }
                }
            }
            panel1.BackgroundImage = map;
        }

        private void DrawLine1()
        {
            Bitmap map = new Bitmap(panel1.Width, panel1.Height);
            using (Graphics graphics = Graphics.FromImage(map))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillRectangle(Brushes.Transparent, panel1.ClientRectangle);
                if (ListLineParam.Count > 0)
                {
                    for (int i = 0; i < ListLineParam.Count; i++)
                    {
                        graphics.DrawLine(ListLineParam[i].LinePen, ListLineParam[i].StartPoint,
                            ListLineParam[i].EndPoint);
                    }
                }
            }
            panel1.BackgroundImage = map;
        }
        #endregion
        #endregion

        private void CtrlAnimalHeat_Load(object sender, EventArgs e)
        {

        }



       
        /// <summary>
        /// (x2,y2)在(x1,y1)连线直线的垂线时的参数1,连线直线到直线(x1,y1)距离
        /// </summary>
        /// <param name="r1">点半径1</param>
        /// <param name="r2">点半径2</param>
        /// <param name="flag">标示x,y</param>
        /// <returns></returns>
        private int GetPoint(int x1,int y1,int x2,int y2,double r1,double r2,int flag)
        {
            // Moves a point along the segment from (x1, y1) to (x2, y2). Flags 1 and 2 give the
            // point at r1 from the start, with x less 1; flag 3 gives the x of the point r2 short
            // of the end, plus 1; any other flag gives that point's y. Convert.ToInt32 rounds to
            // the nearest integer. When the two points coincide, d is 0, the quotients are NaN and
            // Convert.ToInt32 throws OverflowException.
            double d = Math.Sqrt((y2 - y1) * (y2 - y1) + (x2 - x1) * (x2 - x1));
            if (flag==1)//X1
            return Convert.ToInt32((x2 - x1) * r1 / d + x1)-1;
            else if (flag==2)//Y1
            return Convert.ToInt32((y2 - y1) * r1 / d + y1);
            else if (flag==3)//X2
            return Convert.ToInt32((x2 - x1) * (d - r2) / d + x1)+1;
            else
            return Convert.ToInt32((y2 - y1) * (d - r2) / d + y1);
        }

        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            // Hit-tests only the drawn TTQD symbols, against the boxes from Location to X2/Y2 set
            // by DrawPicture. The first match in list order shows its SymbolText at the cursor;
            // with no match the tooltip is hidden. With no drawn symbols the tooltip is left as it
            // is.
            if (listGraphicsymbol != null && listGraphicsymbol.Count > 0)
            {
                CtrlSymbol ctrlSymbol = listGraphicsymbol.Find(g => e.X >= g.Location.X && e.X <= g.X2 
                    && e.Y>=g.Location.Y   &&e.Y<=g.Y2);
                if (ctrlSymbol != null)
                {
                    toolTip1.Show(ctrlSymbol.SymbolText, this, new Point(e.X, e.Y));
                }
                else
                {
                    toolTip1.Hide(this);
                }
            }
        }

        //体温数值转换
        public decimal ConvertHeightToValue(int type, int py)
        {
            // Converts a panel y to a value. Type 0 is temperature from BaseAnimalHeat (34) with
            // 0.2 per row, the scale AddListPoint plots on; type 1 is pulse from 20 with 4 per row;
            // any other type returns 0. When the row fraction is below 0.1 or above 0.9, half a
            // step is added. For example, py = 392 gives 15.0 rows, so 34 + 3 + 0.1 = 37.1.
            decimal ret = 0;//体温：无异常35 ~42
            decimal decValue;
            if (type == 0)
            {
                //测量点在y轴的位置和数据点的位置
                decValue = (decimal)((TotalHeight - py) / (double)GridWidthHeight);
                // The fraction test chooses between the row's own value and half a step above it.
                // py = 385 gives 217 / 14 = 15.5 rows, fraction 0.5, so the result is 34 + 3 =
                // 37.0 with no half step.
                if (decValue - (int)decValue >= 0.1M && decValue - (int)decValue <= 0.9M)
                {
                    ret = BaseAnimalHeat + (int)decValue * 0.2M;
                }
                else
                {
                    ret = BaseAnimalHeat + (int)decValue * 0.2M + 0.2M / 2;
                }
            }
            else if (type == 1)
            {
                // Pulse uses the literals 20 and 4, and temperature the literal 0.2, so changing
                // BasePulse, DetaPulse or DetaAnimalHeat leaves these results unchanged; py = 392
                // gives 20 + 60 + 2 = 82.
                decValue = (decimal)((TotalHeight - py) / (double)GridWidthHeight);
                if (decValue - (int)decValue >= 0.1M && decValue - (int)decValue <= 0.9M)
                {
                    ret = 20 + (int)decValue * 4;
                }
                else
                {
                    ret = 20 + (int)decValue * 4 + 4 / 2;
                }
            }
            return ret;
        }

        /// <summary>
        /// 时间调整
        /// </summary>
        /// <param name="time"></param>
        /// <returns></returns>
        private int TimeAdjust(int time)
        {
            // Snaps an hour to a slot of Times by the same rules as the loop in AddInHisTimeText:
            // 2 → 4, 9 → 8, 10 → 12, 24 → 20.
            int time1 = 0;
            for (int j = 0; j < Times.Length; j++)
            {

                if (time == Times[j])
                {
                    time1 = Times[j];
                    return time1;
                }
                if (time < Times[0])
                {
                    time1 = Times[0];
                    return time1;
                }
                if (time > Times[5])
                {
                    time1 = Times[5];
                    return time1;
                }
                if (time > Times[j] && time < Times[j + 1])
                {
                    if (time < (Times[j] + Times[j + 1]) / 2)
                    {
                        time1 = Times[j];
                        return time1;
                    }
                    else
                    {
                        time1 = Times[j + 1];
                        return time1;
                    }

                }
            }
            return time1;
        }

        private void panel1_MouseUp(object sender, MouseEventArgs e)
        {
            // Outside edit mode, a release on empty panel area clears the selection, switches to
            // Add mode and re-raises MouseUp with panel coordinates, which match this control's
            // because panel1 fills it from (0, 0). In edit mode, releases on the panel raise
            // nothing.
            if (IsEdit == false)
            {
                SelectSymbol = null;
                SymbolEditMode = EditMode.Add;
                OnMouseUp(e);
            }

        }

        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also disposes the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the layout: the white panel1 fills the 784 × 752 control, larger than the 588 × 602
        /// grid, its Paint, MouseMove and MouseUp events go to the handlers above, and toolTip1 is
        /// created inside components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 752);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            this.panel1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseUp);
            // 
            // CtrlAnimalHeat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "CtrlAnimalHeat";
            this.Size = new System.Drawing.Size(784, 752);
            this.Load += new System.EventHandler(this.CtrlAnimalHeat_Load);
            this.ResumeLayout(false);
        }
    }
}
