/*
 * Plain field holder; the Pen is kept by reference and nothing here disposes it.
 */
using System.Drawing;

namespace UCAnimalHeat
{
    /// <summary>
    /// 用于保存连接线的画笔、开始和结束坐标。
    /// </summary>
    public class LinkLineParam
    {
        public System.Drawing.Pen LinePen;
        public Point StartPoint;
        public Point EndPoint;
    }
}
