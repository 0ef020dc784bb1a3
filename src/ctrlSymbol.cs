/*
 * Draws a single chart mark as a transparent user control. Paint reads SymbolType and draws the
 * matching shape in SymbolColor inside a SymbolWidth by SymbolHeight box, which is separate from
 * the control's own size set through SetCtrlWidthHeight. Some types draw text with
 * Graphics.DrawString, and others add a child Label on their first paint. Load attaches a tooltip
 * carrying SymbolText, and the context menu's delete item sets IsDelte and then raises
 * SymbolDelClick so the owner can act on it. SymbolValue, SymbolHeatType, Hour, X2/Y2 and the link
 * line are only stored for callers; Paint here does not read them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

// 体温等各类符号对象
namespace UCAnimalHeat
{
    public partial class CtrlSymbol : UserControl
    {
        /// <summary>
        /// A separate type from AnimalHeatReport.DelEventHandler, even though both have the same
        /// name and signature; SymbolDelClick uses this one.
        /// </summary>
        public delegate void DelEventHandler(object sender, System.EventArgs e);

        //定义一个事件;
        public event DelEventHandler SymbolDelClick;

        //定义事件的触发方法
        protected void OnDelClick(EventArgs e)
        {
            // With no subscribers the event is null, so raising it does nothing. Handlers get this
            // control as the sender.
            if (SymbolDelClick != null)
            {
                SymbolDelClick(this, e);
            }
        }
        //第一个符号点到第二个符号点的连接线
        LinkLine lLine;
        /// <summary>
        /// Holds the LinkLine for callers; nothing in this control draws or updates it.
        /// </summary>
        public LinkLine SymboLinkLine
        {
            get
            {
                return lLine;
            }
            set
            {
                lLine = value;
            }
        }

        /// <summary>
        /// Defaults to CircleEmpty, so a symbol whose type is never set draws an empty circle.
        /// </summary>
        private SymbolType type = SymbolType.CircleEmpty;
        //符号类型
        public SymbolType SymbolType
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        private Color color = Color.Black;
        //符号颜色
        public Color SymbolColor
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        /// <summary>
        /// Defaults to 14. Paint takes every coordinate from this and SymbolHeight, not from the
        /// control's Width and Height.
        /// </summary>
        private int symbolWidth = 14;
        //符号宽度
        public int SymbolWidth
        {
            get
            {
                return symbolWidth;
            }
            set
            {
                symbolWidth = value;
            }
        }

        //符号值
        private decimal symbolValue;
        public decimal SymbolValue
        {
            get
            {
                return symbolValue;
            }
            set
            {
                symbolValue = value;
            }
        }

        //数值类型，是区分三种体温和吸氧的基础
        private ValueType valueType;
        /// <summary>
        /// CtrlBreathe sets Breathe here for MR marks; Paint does not branch on it.
        /// </summary>
        public ValueType SymbolValueType
        {
            get
            {
                return valueType;
            }
            set
            {
                valueType = value;
            }
        }

        //热型
        private HeatType heatType;
        public HeatType SymbolHeatType
        {
            get
            {
                return heatType;
            }
            set
            {
                heatType = value;
            }
        }

        private int symbolHeight = 14;
        //符号高度
        public int SymbolHeight
        {
            get
            {
                return symbolHeight;
            }
            set
            {
                symbolHeight = value;
            }
        }
        
        private string symbolText = "";
        //符号文本
        public string SymbolText
        {
            get
            {
                return symbolText;
            }
            set
            {
                symbolText = value;
            }
        }

        //是否删除呼吸符号
        public bool IsDelte = false;
        
        //符合MR符号的相关变量, 本次MR已实施的天数
        public int MRDays = 0;
        //住院天数
        private int inHospatalDays;
        /// <summary>
        /// Only the MR case reads this value, together with MRDays, to choose between the full
        /// marker and the short one.
        /// </summary>
        public int InHospatalDays
        {
            get
            {
                return inHospatalDays;
            }
            set
            {
                inHospatalDays = value;
            }
        }
        //第二天之后第一个呼吸机符合的时点
        private int hour;
        public int Hour
        {
            get
            {
                return hour;
            }
            set
            {
                hour = value;
            }
        }

        //用于临时保存拖动符号后的坐标， 用在切换过程中数据存储
        private int x2;

        /// <summary>
        /// X2 and Y2 are stored only; nothing in this control sets them from mouse input or reads
        /// them back.
        /// </summary>
        public int X2
        {
            get { return x2; }
            set { x2 = value; }
        }
        private int y2;

        public int Y2
        {
            get { return y2; }
            set { y2 = value; }
        }
        //用于两个相同的符号同时显示, 右边的显示等号
        public bool IsEqual = false;


        public CtrlSymbol()
        {
            InitializeComponent();

            // The Paint handler is attached here rather than in InitializeComponent. Each paint
            // builds new pens from the current SymbolColor.
            this.Paint += new PaintEventHandler(CtrlSymbol_Paint);
        }

         
        //设置控件的宽度和高度
        public void SetCtrlWidthHeight(int width, int height)
        {
            // Resizes the control only and leaves SymbolWidth and SymbolHeight unchanged.
            // CtrlBreathe pairs a 29 by 14 control with a 28 by 14 symbol; a symbol larger than
            // the control is clipped at the control's edges.
            this.Width = width;
            this.Height = height;
        }

        //对鼠标移动效果的实现，鼠标悬浮在符号上，显示tooltip文本
        private void CtrlSymbol_Load(object sender, EventArgs e)
        {
             
           // Creating the tooltip with components means the designer's Dispose releases it
           // together with the control.
           ToolTip tooltip1= new ToolTip(this.components);   
            tooltip1.AutoPopDelay=5000;    //提示信息的可见时间  
            tooltip1.InitialDelay=1000;    //事件触发多久后出现提示  
            tooltip1.ReshowDelay=500;    //指针从一个控件移向另一个控件时，経过多久才会显示下一个提示框   
            tooltip1.ShowAlways=true;    //是否显示提示框    
            // The text is read once, at Load, so setting SymbolText afterwards does not change the
            // tooltip.
            tooltip1.SetToolTip(this, symbolText);
        }

        //绘制符号
        private void CtrlSymbol_Paint(object sender, PaintEventArgs e)
        {

            // thickPen is 2 px wide and is used for the heavier strokes, such as the forks and the
            // lower cross of ForkTrangle.
            Pen pen = new Pen(SymbolColor);
            Pen thickPen = new Pen(SymbolColor, 2);
            pen.DashStyle = DashStyle.Solid;
            thickPen.DashStyle = DashStyle.Solid;
            //绘制符号
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Round caps and joins are set on the thin pen only; thickPen keeps its default caps.
            pen.StartCap = LineCap.Round;
            pen.EndCap = LineCap.Round;
            pen.LineJoin = LineJoin.Round;


            switch (this.SymbolType)
            {
                case SymbolType.CircleEmpty:
                    // When IsEqual is set, an equals sign drawn as text replaces the circle,
                    // marking a second identical value beside the first.
                    if (IsEqual == false)
                    {
                        // The ellipse is inset 2 pixels on each side: a 14 by 14 box gives a 10 by
                        // 10 circle at (2,2).
                        e.Graphics.DrawEllipse(pen, 2, 2, this.SymbolWidth - 4, this.SymbolHeight - 4);
                    }
                    else
                    {
                          
                        SolidBrush equalBrush = new SolidBrush(SymbolColor);
                        //设置字体
                        Font equalFont = new Font("宋体", 10);
                        //呼吸的相等符合就用一个等号表示
                        e.Graphics.DrawString("=", equalFont, equalBrush, 3, 5);
                    }
                    break;

                case SymbolType.CircleSolid:
                    SolidBrush solidBrush = new SolidBrush(SymbolColor);
                    e.Graphics.FillEllipse(solidBrush, 2, 2, this.SymbolWidth - 4, this.SymbolHeight - 4);
                    break;

                case SymbolType.ForkTrangle:
                    // For a 14 by 14 box this draws a thin V from (4,3) down to (7,7) and back up
                    // to (10,3). Below it, two thick lines from (3,10) to (11,11) and from (3,11)
                    // to (11,10) form a flat cross.
                    e.Graphics.DrawLine(pen, 4, this.SymbolHeight / 4, this.SymbolWidth / 2, this.SymbolHeight / 2);

                    e.Graphics.DrawLine(pen, this.SymbolWidth / 2, this.SymbolHeight / 2, this.SymbolWidth - 4, this.SymbolHeight / 4);

                    e.Graphics.DrawLine(thickPen, 3, this.SymbolHeight / 2 + 3, this.SymbolWidth - 3, this.SymbolHeight - 3);
                    e.Graphics.DrawLine(thickPen, 3, this.SymbolHeight - 3, this.SymbolWidth - 3, this.SymbolHeight / 2 + 3);
                    break;

                case SymbolType.Trangle:
                    // For a 14 by 14 box this draws a V from (4,7) down to (7,14) and back up to
                    // (10,7), using the lower half only.
                    e.Graphics.DrawLine(pen, 4, this.SymbolHeight / 2, this.SymbolWidth / 2, this.SymbolHeight);

                    e.Graphics.DrawLine(pen, this.SymbolWidth / 2, this.SymbolHeight, this.SymbolWidth - 4, symbolHeight / 2);
                    break;

                case SymbolType.CircleTrangle:
                    // For a 14 by 14 box the V runs from (2,3) through (7,7) to (12,3). The
                    // ellipse below it starts at y 7, with height 14 / 2 - 4 = 3.
                    e.Graphics.DrawLine(pen, 2, this.SymbolHeight / 4, this.SymbolWidth / 2, this.SymbolHeight / 2);

                    e.Graphics.DrawLine(pen, this.SymbolWidth / 2, this.SymbolHeight / 2, this.SymbolWidth - 2, this.SymbolHeight / 4);


                    e.Graphics.DrawEllipse(pen, 2, this.SymbolHeight / 2, this.SymbolWidth - 4, this.SymbolHeight / 2 - 4);

                    break;



                case SymbolType.CircleFork:
                    e.Graphics.DrawEllipse(thickPen, 2, 2, this.SymbolWidth - 4, this.SymbolHeight - 4);
                    // The inset of the cross uses integer division: 14 / 2 / 3 = 2, plus 2 gives
                    // 4. The diagonals therefore run from 4 to 10, inside a circle that spans 2 to
                    // 12.
                    e.Graphics.DrawLine(thickPen, this.SymbolWidth / 2 / 3 + 2, this.SymbolHeight / 2 / 3 + 2, this.SymbolWidth - this.SymbolWidth / 2 / 3 - 2, this.SymbolHeight - this.SymbolHeight / 2 / 3 - 2);

                    e.Graphics.DrawLine(thickPen, this.SymbolWidth / 2 / 3 + 2, this.SymbolHeight - this.SymbolHeight / 2 / 3 - 2, this.SymbolWidth - this.SymbolWidth / 2 / 3 - 2, this.SymbolHeight / 2 / 3 + 2);

                    break;

                //存粹为了效果，呼吸穿指标后就用这个符号
                case SymbolType.CircleFork1:
                    // This case ignores SymbolColor and draws a red thin circle with a blue thick
                    // cross. Only the local pens are changed, so the property keeps its value.
                    pen.Color = Color.Red;
                    thickPen.Color = Color.Blue;
                    e.Graphics.DrawEllipse(pen, 2, 2, this.SymbolWidth - 4, this.SymbolHeight - 4);
                    e.Graphics.DrawLine(thickPen, this.SymbolWidth / 2 / 3 + 2, this.SymbolHeight / 2 / 3 + 2, this.SymbolWidth - this.SymbolWidth / 2 / 3 - 2, this.SymbolHeight - this.SymbolHeight / 2 / 3 - 2);

                    e.Graphics.DrawLine(thickPen, this.SymbolWidth / 2 / 3 + 2, this.SymbolHeight - this.SymbolHeight / 2 / 3 - 2, this.SymbolWidth - this.SymbolWidth / 2 / 3 - 2, this.SymbolHeight / 2 / 3 + 2);

                    break;

                case SymbolType.CircleDown:
                    SolidBrush downBrush = new SolidBrush(SymbolColor);
                    // For a 14 by 14 box the filled ellipse is flat, at y 5 with height 14 / 4 - 2
                    // = 1. A stem runs from y 7 to y 14, and two lines from (2,4) and (12,4) meet
                    // it at (7,14) to form the head.
                    e.Graphics.FillEllipse(downBrush, 2, this.SymbolHeight / 2 - 2, this.SymbolWidth - 4, this.SymbolHeight / 4 - 2);

                    e.Graphics.DrawLine(pen, this.SymbolWidth / 2, this.SymbolHeight / 2, this.SymbolWidth / 2, this.SymbolHeight);

                    e.Graphics.DrawLine(pen, 2, this.SymbolHeight - 10, this.SymbolWidth / 2, this.SymbolHeight);

                    e.Graphics.DrawLine(pen, this.SymbolWidth / 2, this.SymbolHeight, this.SymbolWidth - 2, symbolHeight - 10);

                    break;

                //体温单中MR符合打印时为英文字母, 该符合只能放在第一个打印的时点内。
                case SymbolType.MR:
                    //设置字体
                    Font mrFont = new Font("黑体", 8);
                    SolidBrush mrBrush = new SolidBrush(SymbolColor);
                    //判断当前骤是否为该MR的第一天，还应该为 7X+1，住院第一天到第七只有一次，第一次手术当天要打2个MR, 第二次每天打M
                    if (this.InHospatalDays <= 1 || this.InHospatalDays > 7 && (this.InHospatalDays - 1) % 7 == 0 || this.MRDays <= 1)
                    {
                        // The full form is an ellipse half the symbol width (14 for a width of 28)
                        // with "R" inside and "(n)" to its right.
                        e.Graphics.DrawEllipse(pen, 0, 0, this.SymbolWidth / 2, this.SymbolHeight - 1);
                        e.Graphics.DrawString("R", mrFont, mrBrush, 3, 1);

                        // With a width of 28, "(n)" starts at x 12 for one digit and at x 10 for
                        // two digits, so the wider text keeps the same gap.
                        if (this.MRDays < 10)
                        {
                            e.Graphics.DrawString("(" + this.MRDays.ToString() + ")", mrFont, mrBrush, this.SymbolWidth / 2 - 2, 2);
                        }
                        else
                        {
                            e.Graphics.DrawString("(" + this.MRDays.ToString() + ")", mrFont, mrBrush, this.SymbolWidth / 2 - 4, 2);
                        }
                    }
                    else
                    {
                       
                        // The short form draws only "(n)", starting 3 pixels left of the control's
                        // edge.
                        e.Graphics.DrawString("(" + this.MRDays.ToString() + ")", mrFont, mrBrush, -3, 2);
                    }
                    break;

                case SymbolType.Last:
                    SolidBrush lastBrush = new SolidBrush(SymbolColor);
                    //设置字体
                    Font lastFont = new Font("宋体", 10);
                    // Last and Equal draw the same equals sign, at the same spot, as the IsEqual
                    // circle case.
                    e.Graphics.DrawString("=", lastFont, lastBrush, 3, 5);
                    break;

                case SymbolType.Equal:
                    SolidBrush equalSignBrush = new SolidBrush(SymbolColor);
                    //设置字体
                    Font equalSignFont = new Font("宋体", 10);
                    e.Graphics.DrawString("=", equalSignFont, equalSignBrush, 3, 5);
                    break;

                // Text cases add a child Label at (0,4), sized to the symbol, instead of drawing
                // the text themselves; the first paint adds it and later paints keep it. The
                // label's colour comes from SymbolColor.
                case SymbolType.None:
                    if (this.Controls.Count > 0)
                        break;
                    System.Drawing.Font noneFont = new System.Drawing.Font("宋体", 8);

                    System.Windows.Forms.Label lblNone = new System.Windows.Forms.Label();
                    lblNone.ForeColor = SymbolColor;
                    lblNone.Font = noneFont;
                    lblNone.Width = SymbolWidth;
                    lblNone.Height = SymbolHeight;
                    lblNone.AutoSize = false;
                    lblNone.Text = "不在";
                    lblNone.Location = new Point(0, 4);
                    this.Controls.Add(lblNone);

                    break;

                case SymbolType.Fork:
                   
                    e.Graphics.DrawLine(thickPen, this.SymbolWidth / 2 / 3 + 1, this.SymbolHeight / 2 / 3 + 1, this.SymbolWidth - this.SymbolWidth / 2 / 3 - 1, this.SymbolHeight - this.SymbolHeight / 2 / 3 - 1);

                    e.Graphics.DrawLine(thickPen, this.SymbolWidth / 2 / 3 + 1, this.SymbolHeight - this.SymbolHeight / 2 / 3 - 1, this.SymbolWidth - this.SymbolWidth / 2 / 3 - 1, this.SymbolHeight / 2 / 3 + 1);

                    break;

                case SymbolType.Low:
                    if (this.Controls.Count > 0)
                        break;
                    System.Drawing.Font lowFont = new System.Drawing.Font("宋体", 8);
                    System.Windows.Forms.Label lblLow = new System.Windows.Forms.Label();
                    lblLow.ForeColor = SymbolColor;
                    lblLow.Font = lowFont;
                    lblLow.Width = SymbolWidth;
                    lblLow.Height = SymbolHeight;
                    lblLow.AutoSize = false;
                    lblLow.Text = "不升";
                    lblLow.Location = new Point(0, 4);
                    this.Controls.Add(lblLow);
                    break;


                case SymbolType.Reject:  //拒测
                    if (this.Controls.Count > 0)
                        break;
                    System.Drawing.Font rejectFont = new System.Drawing.Font("宋体", 8);

                    System.Windows.Forms.Label lblReject = new System.Windows.Forms.Label();
                    lblReject.ForeColor = SymbolColor;
                    lblReject.Font = rejectFont;
                    lblReject.Width = SymbolWidth;
                    lblReject.Height = SymbolHeight;
                    lblReject.AutoSize = false;
                    lblReject.Text = "拒测";
                    lblReject.Location = new Point(0, 4);
                    this.Controls.Add(lblReject);

                    break;



                case SymbolType.AskForLeave:  //请假
                    if (this.Controls.Count > 0)
                        break;
                    System.Drawing.Font askFont = new System.Drawing.Font("宋体", 8);

                    System.Windows.Forms.Label lblAsk = new System.Windows.Forms.Label();
                    lblAsk.ForeColor = SymbolColor;
                    lblAsk.Font = askFont;
                    lblAsk.Width = SymbolWidth;
                    lblAsk.Height = SymbolHeight;
                    lblAsk.AutoSize = false;
                    lblAsk.Text = "请假";
                    lblAsk.Location = new Point(0, 4);
                    this.Controls.Add(lblAsk);

                    break;


                case SymbolType.Other:
                    if (this.Controls.Count > 0)
                        break;
                    System.Drawing.Font otherFont = new System.Drawing.Font("宋体", 8);

                    System.Windows.Forms.Label lblText = new System.Windows.Forms.Label();
                    lblText.ForeColor = SymbolColor;
                    lblText.Font = otherFont;
                    lblText.Width = SymbolWidth;
                    lblText.Height = SymbolHeight;
                    lblText.AutoSize = false;
                    // The label text is symbolText as it stands at the first paint. The label is
                    // never recreated, so later changes to SymbolText do not reach it.
                    lblText.Text = symbolText;
                    lblText.Location = new Point(0, 4);
                    this.Controls.Add(lblText);



                    break;

                case SymbolType.Clear:
                 
                    // Fills the whole paint surface with transparent instead of drawing a mark.
                    e.Graphics.Clear( Color.Transparent);
                   
                    break;
            }
            // The pens are disposed at the end of every paint; the next paint creates new ones.
            pen.Dispose();
            thickPen.Dispose();
        }
        //鼠标右键点击删除呼吸机符号
        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is set before the event so handlers already see it as true; nothing in this
            // control resets it.
            IsDelte = true;
            OnDelClick(e);

        }
    }
}
