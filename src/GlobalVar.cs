using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    /// <summary>
    /// 符号类型
    /// </summary>
    public enum SymbolType
    {
        /// <summary>
        /// Marks a point where the patient was absent; it is drawn as the text "不在" on the fixed
        /// text row, and it breaks the connecting lines.
        /// </summary>
        None=0,//为0的体温单符号则以下符号
        CircleEmpty,//空心圆
        CircleSolid,//实心圆
        Fork,//x
        Trangle,//三角形
        ForkTrangle,// -◢+
        CircleTrangle,//⊙◢ 
        CircleFork,//⊙x
        /// <summary>
        /// Set at run time on a temperature point that coincides with a pulse point; it is drawn as
        /// a red circle with a blue cross.
        /// </summary>
        CircleFork1,//⊙x 相同的点
        CircleDown,//体温降
        /// <summary>
        /// Breathing value: it plots at the fixed value 9, and line joining stops at it.
        /// </summary>
        MR,//M-R呼吸
        Last,//末次
        Equal,//=
        /// <summary>
        /// Drawn as "不升" on the text row; it ends a temperature line but is not recorded as a gap
        /// for pulse and breath.
        /// </summary>
        Low,//不升
        Reject,//拒测
        AskForLeave,//请假
        Other,//自定义
        /// <summary>
        /// Erases the target surface when drawn instead of drawing a shape.
        /// </summary>
        Clear,//清空图像
    }

    /// <summary>
    /// 连接线类型
    /// </summary>
    public enum LinkType
    {
        /// <summary>
        /// Dashed 5 on, 5 off.
        /// </summary>
        Dosh,//虚线
        Solid,//实线
    }

    public enum DepartmentType
    {
        Medicine,//内科
        Surgical,//外科
        Gynaecology,//妇科
        Children,//儿科
    }

    /// <summary>
    /// Selects the vertical scale and the linking rules. Pulse and HeartRate share one scale; TTQD
    /// is painted directly and not added as a control.
    /// </summary>
    public enum ValueType
    {
        None,
        AnimalHeat,//体温
        Pulse,//脉搏
        HeartRate,//心率
        Breathe,//呼吸
        TTQD,//体温骤降
    }

    public enum PrintDirection
    {
        Horizontal,//横向打印
        Vertical,//纵向打印
    }

    /// <summary>
    /// Controls which earlier point a temperature line connects to (see GetPrePoint). Checked and
    /// CheckUp points also get redrawn as ForkTrangle and drawn without a line.
    /// </summary>
    public enum HeatType
    {
        None,
        Up,//体温升的点
        Down,//体温降的点
        Normal,//体温正常
        GOUP,//从36.9升到38.9
        NormalDown,//Down降到Normal的点 
        Checked,//错填校验时
        CheckedTT,//错填校验骤降的连线
        CheckUp,

    }

    /// <summary>
    /// 编辑模式
    /// </summary>
    public enum EditMode
    {
        /// <summary>
        /// 添加符号
        /// </summary>
        Add,//添加符号
        /// <summary>
        /// 编辑符号
        /// </summary>
        Edit,//编辑
    }

    /// <summary>
    /// 符号
    /// </summary>
    public class CtrlSymbol : Label
    {
        /// <summary>
        /// 符号删除事件委托
        /// </summary>
        public delegate void DelEventHandler(object sender, EventArgs e);

        /// <summary>
        /// 符号删除事件
        /// </summary>
        public event DelEventHandler SymbolDelClick;

        /// <summary>
        /// 符号类型
        /// </summary>
        public SymbolType SymbolType { get; set; }

        /// <summary>
        /// PictureBox宽度
        /// </summary>
        public int SymbolWidth { get; set; }
        /// <summary>
        /// PictureBox的高度
        /// </summary>
        public int SymbolHeight { get; set; }
        /// <summary>
        /// Lower-right corner of the hover area, written by DrowPicture.
        /// </summary>
        public int X2 { get; set; }
        public int Y2 { get; set; }

        /// <summary>
        /// 符号值
        /// </summary>
        public decimal SymbolValue { get; set; }
        /// <summary>
        /// 传染病、报病、CT
        /// </summary>
        public string SymbolText { get; set; }
        /// <summary>
        /// 住院天数
        /// </summary>
        public int InHospatalDays { get; set; }
        /// <summary>
        /// 小时
        /// </summary>
        public int Hour { get; set; }
        /// <summary>
        /// Mr呼吸
        /// </summary>
        public int MRDays { get; set; }

        /// <summary>
        /// 符号的文本注释
        /// </summary>
        public string SymbolDescription { get; set; }

        /// <summary>
        /// 符号的使用科室
        /// </summary>
        public DepartmentType SymbolDepartmentType { get; set; }

        /// <summary>
        /// 符号的颜色 
        /// </summary>
        public Color SymbolColor { get; set; }

        /// <summary>
        /// 符号连连线条
        /// </summary>
        public LinkLine SymboLinkLine;

        /// <summary>
        /// 值类型： 体温 脉搏 呼吸 心率
        /// </summary>
        public ValueType SymbolValueType { get; set; }
        /// <summary>
        /// 体温上下降标志
        /// </summary>
        public HeatType SymbolHeatType { get; set; }
        /// <summary>
        /// 设置控件的大小
        /// </summary>
        /// <param name="x1">pictureBox的宽度</param>
        /// <param name="y1">pictureBox的高度</param>
        public void SetCtrlWidthHeight(int x1,int y1)
        {
            // Only the drawing size fields change; the control's own Width and Height stay as they
            // are.
            SymbolWidth = x1;
            SymbolHeight = y1;
        }

        /// <summary>
        /// When true, CircleEmpty draws "=" instead of a circle.
        /// </summary>
        public bool IsEqual { get; set; }
        public CtrlSymbol()
        {
            // Fixed size, so the drawn shape and hit area are not resized to fit the text.
            AutoSize = false;
        }
    }

    /// <summary>
    /// 连接线
    /// </summary>
    public class LinkLine
    {
        /// <summary>
        /// 线的颜色
        /// </summary>
        public Color LineColor { get; set; }

        /// <summary>
        /// 线的链接类型
        /// </summary>
        public LinkType SymbolLinkType { get; set; }

        public LinkLine()
        {
            // Lines are blue unless the caller sets another colour; the link type defaults to
            // Dosh, the first enum value.
            LineColor = Color.Blue;
        }
    }

    /// <summary>
    /// 点 
    /// </summary>
    public class ListSymbolPoint
    {
        /// <summary>
        /// 体温单符号的点值类型[体温，脉搏，心率，呼吸]
        /// </summary>
        public ValueType ValueType { get; set; }

        /// <summary>
        /// 符号点集合
        /// </summary>
        public List<CtrlSymbol> ListSymbol = new List<CtrlSymbol>();

        /// <summary>
        /// 点的文本集合
        /// </summary>
        public List<string> ListText=new List<string>();

    }

    /// <summary>
    /// 链接线坐标
    /// </summary>
    public class LinkLineParam
    {
        /// <summary>
        /// The pen belongs to the segment and is used again on every repaint.
        /// </summary>
        public Pen LinePen { get; set; }
        /// <summary>
        /// 起始点
        /// </summary>
        public Point StartPoint { get; set; }
        /// <summary>
        /// 结束点
        /// </summary>
        public Point EndPoint { get; set; }
    }

    /// <summary>
    /// 入院 出院时间
    /// </summary>
    public class InHisTimeInfo
    {
        /// <summary>
        /// 住院天数
        /// </summary>
        public int InHospitalDays { get; set; }
        /// <summary>
        /// 时间（例：10:25）
        /// </summary>
        public string Time { get; set; }
        /// <summary>
        /// 入院01/04   /出院01/04 入院出院标记 （分别为入院或出院时间 格式为月份+/+日期）
        /// </summary>
        public string DateMark { get; set; }
    }


}
