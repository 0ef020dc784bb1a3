using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    public enum DepartmentType
    {
        Medicine,//内科
        Surgical,//外科
        Gynaecology,//妇科
        Children,//儿科
    }

    public enum PrintDirection
    {
        Horizontal,//横向打印
        Vertical,//纵向打印
    }

    /// <summary>
    /// 符号
    /// </summary>
    public partial class CtrlSymbol
    {
        /// <summary>
        /// 符号的文本注释
        /// </summary>
        public string SymbolDescription { get; set; }

        /// <summary>
        /// 符号的使用科室
        /// </summary>
        public DepartmentType SymbolDepartmentType { get; set; }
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

        public LinkLine(LinkType linkType, Color lineColor)
        {
            SymbolLinkType = linkType;
            LineColor = lineColor;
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

        public ListSymbolPoint(ValueType valueType)
        {
            ValueType = valueType;
        }

        /// <summary>
        /// 添加符号点
        /// </summary>
        public void Add(CtrlSymbol symbol)
        {
            ListSymbol.Add(symbol);
        }

        /// <summary>
        /// 最后一个符号点，没有点时为null
        /// </summary>
        public CtrlSymbol GetLastPoint()
        {
            return ListSymbol.Count > 0 ? ListSymbol[ListSymbol.Count - 1] : null;
        }

        /// <summary>
        /// 清空符号点
        /// </summary>
        public void Clear()
        {
            ListSymbol.Clear();
            ListText.Clear();
        }
    }

    /// <summary>
    /// 日期、住院天数、术后天数
    /// </summary>
    public class InspectInfo
    {
        /// <summary>
        /// 日期
        /// </summary>
        public string Date { get; set; }
        /// <summary>
        /// 住院天数
        /// </summary>
        public int InHospitalDays { get; set; }
        /// <summary>
        /// 术后天数
        /// </summary>
        public string OperationDays { get; set; }
    }

    /// <summary>
    /// 生命体征（一天）
    /// </summary>
    public class VitalSignsInfo
    {
        public string SignType1 { get; set; }
        public string SignType2 { get; set; }
        public string SignType3 { get; set; }
        public string SignType4 { get; set; }
        public string SignType5 { get; set; }
        public string SignType6 { get; set; }
        public string SignType7 { get; set; }
        public string SignType8 { get; set; }
        public string SignType9 { get; set; }
        public string SignType10 { get; set; }
        public string SignType11 { get; set; }
        public string SignType12 { get; set; }
        public string SignType13 { get; set; }
    }

    /// <summary>
    /// 病人信息
    /// </summary>
    public class PatientInfo
    {
        /// <summary>
        /// 姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 科室
        /// </summary>
        public string Department { get; set; }
        /// <summary>
        /// 入院日期
        /// </summary>
        public string AdmissionDate { get; set; }
        /// <summary>
        /// 床位号
        /// </summary>
        public string BedNumber { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string InHisNumber { get; set; }
    }



}
