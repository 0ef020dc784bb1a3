/*
 * Handles editing input and painting for the temperature chart control. On mouse-up over the
 * embedded chart, the pointer or the selected symbol is mapped to one of seven day columns 84
 * pixels wide. Each column is split into six 14-pixel time slots, and the vertical position
 * becomes a value through the chart's own height conversion. The result is stored in TimeValueInfo
 * before the control re-raises MouseUp, so subscribers read it from there. The other methods lay
 * out labels, move panels, store display flags and draw fixed grid lines during the panels' Paint
 * events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace UCAnimalHeat
{
    public partial class AnimalHeatReport : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Builds TimeValueInfo from a mouse-up on the chart, then raises this control's MouseUp.
        /// With a symbol selected, it uses that symbol's centre and proceeds only if the chart is
        /// in edit mode and reports a symbol click. With no selection, it uses the pointer position
        /// and proceeds only when the chart is not in edit mode and editType is zero or higher.
        /// Nothing happens while isLock is true.
        /// </summary>
        private void ctrlAnimalHeat1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // These stay empty when a coordinate falls outside the mapped columns or slots, and
            // are then stored as empty strings.
            string ymd = "";
            string time = "";
            string value = "";
            //如果锁定了体温单信息不能修改 
            if (isLock == false)
            {

                if (ctrlAnimalHeat1.SelectSymbol != null)
                {
                    if (ctrlAnimalHeat1.IsEdit && ctrlAnimalHeat1.IsSymbolClick)
                    {

                        // 删除或移动时的自定义标识
                        int clickPointX = ctrlAnimalHeat1.SelectSymbol.Location.X + ctrlAnimalHeat1.SelectSymbol.Width / 2;
                        // The symbol's centre, not its top-left corner, is the point that maps to
                        // day, slot and value.
                        int clickPointY = ctrlAnimalHeat1.SelectSymbol.Location.Y + ctrlAnimalHeat1.SelectSymbol.Height / 2;

                        // The day column is ceil(x / 84), counted from 1. Example: x = 200 gives
                        // 2.38, so column 3 and lbRQ3.Tag. x = 0 gives 0 and any x above 588 gives
                        // 8 or more; neither matches a case, so ymd stays empty.
                        double date = System.Math.Ceiling(clickPointX / 84d);
                        switch ((int)date)
                        {
                            case 1:
                                ymd = Convert.ToString(lbRQ1.Tag);
                                break;
                            case 2:
                                ymd = Convert.ToString(lbRQ2.Tag);
                                break;
                            case 3:
                                ymd = Convert.ToString(lbRQ3.Tag);
                                break;
                            case 4:
                                ymd = Convert.ToString(lbRQ4.Tag);
                                break;
                            case 5:
                                ymd = Convert.ToString(lbRQ5.Tag);
                                break;
                            case 6:
                                ymd = Convert.ToString(lbRQ6.Tag);
                                break;
                            case 7:
                                ymd = Convert.ToString(lbRQ7.Tag);
                                break;

                        }

                        // The slot inside the day is the ceiling of the offset from the column
                        // start divided by 14, giving 1 to 6 for in-range x. Continuing x = 200:
                        // (200 - 168) / 14 = 2.29, so slot 3 and TimeSpan[2]. The column's right
                        // edge, x = 84, gives slot 6.
                        double hour = System.Math.Ceiling((clickPointX - (date - 1) * 84) / 14.0);

                        switch ((int)hour)
                        {
                            case 1:
                                time = TimeSpan[0].ToString();
                                break;
                            case 2:
                                time = TimeSpan[1].ToString();
                                break;
                            case 3:
                                time = TimeSpan[2].ToString();
                                break;
                            case 4:
                                time = TimeSpan[3].ToString();
                                break;
                            case 5:
                                time = TimeSpan[4].ToString();
                                break;
                            case 6:
                                time = TimeSpan[5].ToString();
                                break;

                        }

                        // Edit mode marks the record with ValueType 1; otherwise ValueType keeps
                        // whatever it last held. The no-selection path below sets it to 0 instead.
                        if (ctrlAnimalHeat1.SymbolEditMode == EditMode.Edit)
                        {
                            TimeValueInfo.ValueType=1;

                        }
                        // editType is a field: 0 for temperature and 1 for pulse. For any other
                        // symbol type it keeps its previous value, and that value then picks the
                        // scale for the conversion below.
                        if (ctrlAnimalHeat1.SelectSymbol.SymbolValueType == UCAnimalHeat.ValueType.AnimalHeat)
                        {
                            editType = 0;
                        }
                        else if (ctrlAnimalHeat1.SelectSymbol.SymbolValueType == UCAnimalHeat.ValueType.Pulse)
                        {
                            editType = 1;
                        }

                        // Converts the symbol's vertical centre to a reading, using the scale
                        // chosen by editType.
                        value = ctrlAnimalHeat1.ConvertHeightToValue(editType, clickPointY).ToString();



                        this.TimeValueInfo.Date = ymd;
                        this.TimeValueInfo.Time = time;
                        this.TimeValueInfo.Value = value;
                        this.TimeValueInfo.VatalType = editType;

                        // Clearing the flag makes a later mouse-up skip this branch until the
                        // chart sets the flag again.
                        ctrlAnimalHeat1.IsSymbolClick = false;

                        // Raised only after every TimeValueInfo field is set, so handlers see the
                        // complete record.
                        this.OnMouseUp(e); //抛出事件


                    }
                }
                else
                {
                    // Placing a new point needs view mode and a non-negative editType chosen
                    // earlier; the raw pointer position is used, not a symbol centre.
                    if (ctrlAnimalHeat1.IsEdit == false && editType >= 0)
                    {
                        // Same day and slot arithmetic as the selected-symbol path, applied to
                        // e.X.
                        double date = System.Math.Ceiling(e.X / 84d);
                        switch ((int)date)
                        {
                            case 1:
                                ymd = Convert.ToString(lbRQ1.Tag);
                                break;
                            case 2:
                                ymd = Convert.ToString(lbRQ2.Tag);
                                break;
                            case 3:
                                ymd = Convert.ToString(lbRQ3.Tag);
                                break;
                            case 4:
                                ymd = Convert.ToString(lbRQ4.Tag);
                                break;
                            case 5:
                                ymd = Convert.ToString(lbRQ5.Tag);
                                break;
                            case 6:
                                ymd = Convert.ToString(lbRQ6.Tag);
                                break;
                            case 7:
                                ymd = Convert.ToString(lbRQ7.Tag);
                                break;


                        }

                        double hour = System.Math.Ceiling((e.X - (date - 1) * 84) / 14.0);

                        switch ((int)hour)
                        {
                            case 1:
                                time = TimeSpan[0].ToString();
                                break;
                            case 2:
                                time = TimeSpan[1].ToString();
                                break;
                            case 3:
                                time = TimeSpan[2].ToString();
                                break;
                            case 4:
                                time = TimeSpan[3].ToString();
                                break;
                            case 5:
                                time = TimeSpan[4].ToString();
                                break;
                            case 6:
                                time = TimeSpan[5].ToString();
                                break;


                        }

                        value = ctrlAnimalHeat1.ConvertHeightToValue(editType, e.Y).ToString();

                        this.TimeValueInfo.Date = ymd;
                        this.TimeValueInfo.Time = time;
                        this.TimeValueInfo.Value = value;
                        this.TimeValueInfo.VatalType = editType;
                        // ValueType 0 marks a newly placed point, as opposed to 1 for an edited
                        // one.
                        TimeValueInfo.ValueType = 0;
                        this.OnMouseUp(e);
                    }
                }


            }

        }

        /// <summary>
        /// 设置label对象数组
        /// </summary>		
        private void SetColor(string text, Control.ControlCollection controls, int index)
        {
            #region
            // Lays the text out as a row of labels inside controls[index], splitting on '+' and
            // drawing each separator as a red '+'. One font is shared by every label created here.
            // Texts longer than 6 characters switch to the smaller 7.5 size, and the first font is
            // disposed.
            Font font = new Font("黑体", 10);
            if (text.Length > 6)
            {
                font.Dispose();
                font = new Font("黑体", 7.5f);
            }
            string[] parts = text.Split('+');
            int x = 0;
            // The baseline row is y = 5; texts longer than 8 characters start at y = 0, leaving
            // room for the wrapped second row at y = 11.
            int y = 5;
            if (text.Length > 8)
                y = 0;
            for (int j = 0; j < parts.Length; j++)
            {
                if (j != 0)
                {
                    Label plusLabel = new Label();
                    plusLabel.AutoSize = true;
                    plusLabel.Text = "+";
                    plusLabel.ForeColor = Color.Red;
                    plusLabel.Font = font;
                    controls[index].Controls.Add(plusLabel);
                    plusLabel.BringToFront();
                    // Each separator and part is pulled left by an amount that grows with its
                    // index (3 or 4 pixels times j) to tighten spacing. Example for "A+B": A sits
                    // at x 0, the '+' at A's right edge minus 3, and B at the '+' right edge minus
                    // 4.
                    plusLabel.Location = new Point(x - j * 3, y);
                    x += plusLabel.Size.Width;
                }
                Label partLabel = new Label();
                partLabel.AutoSize = true;
                partLabel.Text = parts[j];
                partLabel.Font = font;
                // A part wider than 85 pixels and longer than 8 characters is split. Its first 8
                // characters stay on the current row, and the rest goes into a new label at x = 3,
                // y = 11.
                if (partLabel.Size.Width > 85 && parts[j].Length > 8)
                {
                    partLabel.Text = parts[j].Substring(0, 8);
                    controls[index].Controls.Add(partLabel);
                    partLabel.BringToFront();
                    partLabel.Location = new Point(x - j * 4, y);
                    partLabel = new Label();
                    partLabel.AutoSize = true;
                    partLabel.Text = parts[j].Substring(8);
                    partLabel.Font = font;
                    x = 3;
                    y = 11;
                }
                controls[index].Controls.Add(partLabel);
                partLabel.BringToFront();
                partLabel.Location = new Point(x - j * 4, y);
                x += partLabel.Size.Width;
                // Once the running x passes 70, the next part wraps to the second row. There is no
                // third row, so any later wrap also lands at y = 11.
                if (x > 70)
                {
                    x = 3;
                    y = 11;
                }

            }
            #endregion
        }
        /// <summary>
        /// 在左侧体温单上加标题或页码
        /// </summary>
        public void SetLeftTitle(string title, int begin, int end)
        {
            try
            {
                // Creates a bordered vertical title 26 pixels wide covering rows begin to end of
                // pnSignsLable. Each row counts 22 pixels, plus 1 for the border, so begin 3 to
                // end 5 gives a height of 67.
                Label lb = new Label();
                lb.Text = title;

                lb.BorderStyle = BorderStyle.FixedSingle;
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Font = new Font("宋体", 12.0f);
                this.pnSignsLable.Controls.Add(lb);
                lb.Size = new Size(26, (end - begin + 1) * 22 + 1);
                // Finds each lbSign<i> by name and places the title at the first row's position.
                // Every covered row label moves 25 pixels right and loses 25 pixels of width,
                // leaving the left strip for the title. Rows without a matching label are skipped,
                // and if lbSign<begin> is missing the title keeps its default location.
                for (int i = begin; i <= end; i++)
                {
                    for (int j = 0; j < pnSignsLable.Controls.Count; j++)
                    {
                        if (pnSignsLable.Controls[j].Name == "lbSign" + i.ToString())
                        {
                            if (i == begin)
                                lb.Location = pnSignsLable.Controls[j].Location;
                            int width = pnSignsLable.Controls[j].Size.Width;
                            int height = pnSignsLable.Controls[j].Size.Height;
                            int X = pnSignsLable.Controls[j].Location.X;
                            int Y = pnSignsLable.Controls[j].Location.Y;
                            pnSignsLable.Controls[j].Size = new Size(width - 25, height);
                            pnSignsLable.Controls[j].Location = new Point(X + 25, Y);
                            break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception from building or placing the labels is rethrown to the caller.
                throw ex;
            }

        }
        /// <summary>
        /// 是否有标签重叠
        /// </summary>		
        ///
        public void SetTextOverLapping(bool value)
        {
            // Only stores the flag; nothing here redraws.
            textOverlapping = value;
        }
        /// <summary>
        /// 设置背景色
        /// </summary>		
        ///		
        public void SetOperationDateColor(string ssrsColor)
        {
            // Only the value "1" has an effect: it sets the fore colour of all seven lbSSRS labels
            // to black. Any other value, null included, leaves them unchanged.
            if (ssrsColor == "1")
            {
                this.lbSSRS1.ForeColor = Color.Black;
                this.lbSSRS2.ForeColor = Color.Black;
                this.lbSSRS3.ForeColor = Color.Black;
                this.lbSSRS4.ForeColor = Color.Black;
                this.lbSSRS5.ForeColor = Color.Black;
                this.lbSSRS6.ForeColor = Color.Black;
                this.lbSSRS7.ForeColor = Color.Black;
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
        }

        public void SetInOutColorBlack(bool isBlack)
        {
            // Stores the flag only; no repaint is triggered here.
            this.inOutColorBlack = isBlack;
        }


        public void SetIsOntheClockDisplay(bool flag)
        {
            // Stores the flag only, like the other setters here.
            this.isOntheClockDisplay = flag;
        }


        public void SetNrsscoreVisible(bool flag)
        {
            // Showing panel6 pushes the sign label panel and all seven value panels down by
            // panel6's height. The shift is relative, so each call with true moves them again. A
            // call with false hides the panel without moving the others back.
            this.panel6.Visible = flag;
            if (flag)
            {
                pnSignsLable.Location = new Point(pnSignsLable.Location.X, pnSignsLable.Location.Y + panel6.Height);
                pnSignValues1.Location = new Point(pnSignValues1.Location.X, pnSignValues1.Location.Y + panel6.Height);
                pnSignValues2.Location = new Point(pnSignValues2.Location.X, pnSignValues2.Location.Y + panel6.Height);
                pnSignValues3.Location = new Point(pnSignValues3.Location.X, pnSignValues3.Location.Y + panel6.Height);
                pnSignValues4.Location = new Point(pnSignValues4.Location.X, pnSignValues4.Location.Y + panel6.Height);
                pnSignValues5.Location = new Point(pnSignValues5.Location.X, pnSignValues5.Location.Y + panel6.Height);
                pnSignValues6.Location = new Point(pnSignValues6.Location.X, pnSignValues6.Location.Y + panel6.Height);
                pnSignValues7.Location = new Point(pnSignValues7.Location.X, pnSignValues7.Location.Y + panel6.Height);
            }
        }

        /// <summary>
        /// Draws `row` horizontal lines at height, 2*height and so on, each spanning width * col,
        /// then `col` vertical lines at width, 2*width and so on. The top and left edges are not
        /// drawn. Because h advances after each horizontal line, the verticals run down to (row +
        /// 1) * height. Example DrawLine(1, 4, 129, 23): horizontals at 23, 46, 69 and 92, and one
        /// vertical at x = 129 from 0 to 115.
        /// </summary>
        private void DrawLine(int col, int row, int width, int height, PaintEventArgs e)
        {
            int h = height;
            int w = width;
            Pen p = new Pen(Color.Black);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            for (int i = 0; i < row; i++)
            {
                e.Graphics.DrawLine(p, 0, h, width * col, h);
                h += height;
            }
            for (int j = 0; j < col; j++)
            {
                e.Graphics.DrawLine(p, w, 0, w, h);
                w += width;
            }
            p.Dispose();
        }

        public void panel4_Paint(object sender, PaintEventArgs e)
        {//刷新体温记录曲线的下半部分时所执行的函数
            // One column 129 pixels wide with four rows 23 pixels high.
            DrawLine(1, 4, 129, 23, e);
        }

        private void pnInspect_Paint(object sender, PaintEventArgs e)
        {	//刷新谈话记录表，即‘访’所执行的函数
            // Seven columns 85 pixels wide with three rows.
            DrawLine(7, 3, 85, 23, e);
        }

        private void panel2_Paint(object sender, PaintEventArgs e) //绘制护理记录的格局
        {
            // Seven columns 84 pixels wide, the same day width used for the mouse mapping, with
            // one row.
            DrawLine(7, 1, 84, 23, e);
        }

        /// <summary>
        /// Draws a one-row header: a first column 128 pixels wide, then seven day columns of 84
        /// pixels. The horizontal line at y = 23 spans 84 * 7 + 129 = 717 pixels, and the verticals
        /// fall at 128, 212, 296 and so on up to 716.
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e) //绘制术后表单的格局
        {
            //列数
            int col = 8;
            //行数
            int row = 1;
            //每列宽度
            int width = 84;
            //每行高度
            int height = 23;
            //画横线
            int h = 0;
            //画竖线
            int w = 0;
            Pen p = new Pen(Color.Black);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            for (int i = 0; i < row; i++)
            {
                h += height;
                e.Graphics.DrawLine(p, 0, h, width * (col - 1) + 129, h);
            }
            for (int j = 0; j < col; j++)
            {
                if (j == 0)
                {
                    w = w + 128;
                    e.Graphics.DrawLine(p, 128, 0, 128, h);
                }
                else
                {
                    w = w + width;
                    e.Graphics.DrawLine(p, w, 0, w, h);
                }
            }
            p.Dispose();
        }
        /// <summary>
        /// Draws the same grid as panel5_Paint onto panel6, the strip that SetNrsscoreVisible shows
        /// or hides.
        /// </summary>
        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            //列数
            int col = 8;
            //行数
            int row = 1;
            //每列宽度
            int width = 84;
            //每行高度
            int height = 23;
            //画横线
            int h = 0;
            //画竖线
            int w = 0;
            Pen p = new Pen(Color.Black);
            p.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            for (int i = 0; i < row; i++)
            {
                h += height;
                e.Graphics.DrawLine(p, 0, h, width * (col - 1) + 129, h);
            }
            for (int j = 0; j < col; j++)
            {
                if (j == 0)
                {
                    w = w + 128;
                    e.Graphics.DrawLine(p, 128, 0, 128, h);
                }
                else
                {
                    w = w + width;
                    e.Graphics.DrawLine(p, w, 0, w, h);
                }
            }
            p.Dispose();
        }

        private void pnSignsLable_Paint(object sender, PaintEventArgs e)
        {	//从上往下画外层的框框（体温下面的格子根）
            // Thirteen rows of 23 pixels in one 129-pixel column, the same row count and height as
            // each value panel.
            DrawLine(1, 13, 129, 23, e);
        }

        private void pnSignValues1_Paint(object sender, PaintEventArgs e)
        {
            // Each day's value panel is one 85-pixel column with the same thirteen 23-pixel rows
            // as pnSignsLable.
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnSignValues2_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnSignValues3_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnSignValues4_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnSignValues5_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnSignValues6_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnSignValues7_Paint(object sender, PaintEventArgs e)
        {
            DrawLine(1, 13, 85, 23, e);
        }

        private void pnAnimal_Paint(object sender, PaintEventArgs e)
        {
            // A single 603-pixel cell: a horizontal line at y = 603 and a vertical at x = 62 that
            // reaches y = 1206 because of the (row + 1) * height rule.
            DrawLine(1, 1, 62, 603, e);
        }

        private void pnPulse_Paint(object sender, PaintEventArgs e)
        {	//刷新脉搏的纵向表格用的
            // Same as pnAnimal, but with the vertical line at x = 71.
            DrawLine(1, 1, 71, 603, e);
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only when called through Dispose(), not from a
            // finalizer, then lets the base class release the control.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
