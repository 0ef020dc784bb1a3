/*
 * Draws one row of a chart split into six time columns, one for each hour in times, and lays
 * values or a single MR marker over that row. On Load it paints the column dividers into a bitmap
 * the size of the control and sets that bitmap as the PictureBox image. FillContent and
 * FillContentWithMR then add child controls to the PictureBox, and both space the columns by
 * (Width - 1) / 6. Each fill call adds controls without removing earlier ones, so Clear has to run
 * before a refill; Clear removes the children and keeps the bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    public partial class CtrlBreathe: UserControl
    {
        //创建要显示文字的新的Bitmap对象。
    
        public int[] times = { 4, 8, 12, 16, 20, 24 };
        /// <summary>
        /// Chooses the divider pen in Load: 0 gives black and 1 gives DodgerBlue. Only the second
        /// constructor sets it.
        /// </summary>
        private int colorFlag = 0;
        public CtrlBreathe()
        {
            InitializeComponent();
        }

        public CtrlBreathe(int colorFlag)
        {
            InitializeComponent();
            // Stored after InitializeComponent and read later in Load, so the colour applies to
            // the first drawing of the dividers.
            this.colorFlag = colorFlag;
        }

        private void CtrlBreathe_Load(object sender, EventArgs e)
        {
            Bitmap bitmap1 = new Bitmap(this.Width, this.Height);

            Graphics g1 = Graphics.FromImage(bitmap1);
            // The column width is read when Load runs, so the control must have its final size by
            // then. The design size of 85 gives (85 - 1) / 6 = 14.
            int width = (this.Width - 1) / 6;
            //四条竖线
            Pen p = null;
            if (colorFlag == 0)
                p = new Pen(Color.Black);
            else if (colorFlag == 1)
                p = new Pen(Color.DodgerBlue);


            p.DashStyle = DashStyle.Solid;

            // Five lines make six columns. Each line sits at i * width - 1, the right edge of
            // column i - 1. With a width of 14 the lines fall at x = 13, 27, 41, 55 and 69.
            for (int i = 1; i <= 5; i++)
            {
                int x1 = i * width -1;
                int y1 = 0;
                int x2 = x1;
                int y2 = this.Height;
                g1.DrawLine(p, x1, y1, x2, y2);
            }
            p.Dispose();
            g1.Dispose();
            // The bitmap stays as the PictureBox image, under every label and symbol added later.
            pictureBox1.Image = bitmap1;
        }
        //按照新的布局1.20 1.21 08.44 12.16 等
        //填充吸氧数据的文本内容, (支持一小时2次实施)
        public void FillContent(Dictionary<string,string> listBreathe, Color color)
        {
            // Uses the same width as the dividers, so slot i starts at i * X - 1, flush with its
            // divider.
            int X = (this.Width - 1) / 6;  //每颗粒宽度，6是4，8，12，16，20，24
            if (listBreathe == null || listBreathe.Count <= 0)
                return;
            int index = 0;
            for (int i = 0; i < times.Length; i++)
            {
                string strV = "";
                Label lblBreathe = new Label();
                lblBreathe.BackColor = Color.Transparent;
                Font objFont2 = new Font("宋体", 7);
                foreach (KeyValuePair<string,string> kvP in listBreathe)
                {
                    // Keys are compared as integers, so "04" also matches 4. A key that is not a
                    // whole number makes Convert.ToInt32 throw, and the first matching key wins.
                    if (times[i] == Convert.ToInt32(kvP.Key))
                    {
                        // A value of "0" counts as no data, so that slot is skipped just like an
                        // hour with no entry.
                        if (kvP.Value != "0")
                            strV = kvP.Value;
                        break;
                    }
                }
                if (strV == "")
                {
                    continue;
                }
                else
                {
                    // Count includes entries skipped for "0" or for hours not in times. With more
                    // than one entry, the labels shown alternate between y 2 and y 8 by index, so
                    // neighbours are staggered. For example, "4"->"1.20" and "8"->"1.21" land at
                    // (-1,2) and (13,8).
                    if (listBreathe.Count > 1)
                    {
                        //注意显示的时候增加2个像素1个停靠框等于2个像素
                        if (index % 2 == 0)
                            lblBreathe.Location = new Point(i * X - 1, 2);
                        else
                            lblBreathe.Location = new Point(i * X - 1, 8);
                    }
                    else
                        lblBreathe.Location = new Point(i * X - 1, 2);

                    index++;
                    lblBreathe.ForeColor = color;
                    lblBreathe.Text = strV;
                    lblBreathe.Font = objFont2;
                    lblBreathe.Padding = new Padding(0);
                    lblBreathe.Margin = new Padding(0);
                    lblBreathe.BackColor = Color.Transparent;
                    lblBreathe.AutoSize = false;
                    // X + 2 is 16 at design size, so a label reaches two pixels past the next
                    // divider.
                    lblBreathe.Width = X + 2;
                    lblBreathe.BringToFront();
                    // Labels are children of the PictureBox so they draw over the divider bitmap.
                    // Each label has its own Font, which Clear disposes.
                    pictureBox1.Controls.Add(lblBreathe);
                }
            }
        }

        /// <summary>
        /// 填充mr数据
        /// </summary>
        /// <param name="strMR"></param>
        public void FillContentWithMR(string strMR, int mrDays, int inHospitalDays, int hour)
        {
            int width = ((this.Width - 1) / 6);

            bool isShowM = false;
            int locationX=0;

            for (int i = 0; i < times.Length; i++)
            {
                // A symbol is built on every pass, but only the one for the slot matching hour is
                // added.
                CtrlSymbol symbol = new CtrlSymbol();
                symbol.SymbolValueType = UCAnimalHeat.ValueType.Breathe;
                symbol.SymbolColor = Color.Black;
                symbol.MRDays = mrDays;
                symbol.SymbolType = UCAnimalHeat.SymbolType.MR;  
                // The control is 29 by 14 while the mark is drawn in a 28 by 14 box; painting uses
                // the Symbol sizes.
                symbol.SetCtrlWidthHeight(29, 14);
                symbol.SymbolWidth = 28;
                symbol.SymbolHeight = 14;
                symbol.InHospatalDays = inHospitalDays;
                // hour must equal one of the values in times; otherwise the loop ends and nothing
                // is added.
                if (times[i] == hour)
                {
                    symbol.SymbolText = times[i] + "时使用呼吸机";
                    isShowM = true;
                }
                
                if (isShowM == true)
                {
                    Point stringPoint;
                    
                    // locationX is still 0 here because the method returns after the first match.
                    // The last slot moves one column left so the 29-pixel symbol fits. For hour
                    // 24, i = 5 gives x = 4 * 14 - 1 = 55 with a right edge of 84, inside 85; at
                    // 69 it would reach 98.
                    if (i == times.Length - 1)
                        locationX = locationX + ((i - 1) * width - 1);
                    else
                        locationX = locationX + ((i) * width - 1);

                   
                      stringPoint = new Point(locationX, 5);
                    

                    symbol.Location = stringPoint;

                    symbol.BringToFront();

                    pictureBox1.Controls.Add(symbol);
                    // Returning here means each call adds at most one symbol.
                    return;


                }

            }
           
        }
        /// <summary>
        /// 清空pictureBox上的显示
        /// </summary>
        public void Clear()
        {
            // This removes and disposes the value labels, their fonts and the MR symbols but keeps
            // the divider bitmap, which is the PictureBox image.
            for (int i = pictureBox1.Controls.Count - 1; i >= 0; i--)
            {
                // The loop runs backwards because disposing a child removes it from its parent's
                // Controls, which would shift the later indices in a forward loop.
                Control control = pictureBox1.Controls[i];
                // Only Labels get their Font disposed, since FillContent creates one per label;
                // CtrlSymbol children are disposed without this step.
                if (control is Label)
                    control.Font.Dispose();
                control.Dispose();
            }
            // Empties whatever is still listed after the disposals.
            pictureBox1.Controls.Clear();
        }
    }
}
