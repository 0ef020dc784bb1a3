/*
 * Handles mouse edits on the chart control ctrlAnimalHeat1 and lays out and paints the report's
 * table panels. On mouse-up, either the centre of the dragged symbol or the raw pointer position
 * is turned into three things: a day column (a date from an lbRQ label's Tag), a time slot (from
 * TimeSpan) and a value (through ConvertHeightToValue). These are written into the shared
 * TimeValueInfo, and then the control's own MouseUp is raised so that handlers can read the
 * record. SetColor and SetLeftTitle build rows of labels inside panels, and the small Set methods
 * store display options. The Paint handlers draw fixed grids with hard-coded cell sizes, most of
 * them through DrawLine.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace UCAnimalHeat
{
    public partial class AnimalHeatReport3 : UserControl
    {
        #region private method
        /// <summary>
        /// Nothing happens while isLock is set. When a symbol is selected, its centre is used, but
        /// only if edit mode is on and the symbol was clicked. When no symbol is selected, the raw
        /// pointer is used, but only outside edit mode and only when editType is already 0 or
        /// higher. Every TimeValueInfo field is written before this.OnMouseUp(e) raises MouseUp, so
        /// handlers see a complete record.
        /// </summary>
        private void ctrlAnimalHeat1_MouseUp(object sender, MouseEventArgs e)
        {
            // These stay empty if the position falls outside the seven columns or the six slots.
            // In that case empty strings are what get written to TimeValueInfo.
            string date = "";
            string time = "";
            string value = "";
            if (!isLock)
            {
                if (ctrlAnimalHeat1.SelectSymbol != null)
                {
                    if (ctrlAnimalHeat1.IsEdit && ctrlAnimalHeat1.IsSymbolClick)
                    {
                        //鼠标点击位置 最终位置识别
                        int x = ctrlAnimalHeat1.SelectSymbol.Location.X + ctrlAnimalHeat1.SelectSymbol.Width / 2;
                        // The symbol's centre is used rather than its Location corner, so the
                        // symbol counts for the column and slot its midpoint lies in.
                        int y = ctrlAnimalHeat1.SelectSymbol.Location.Y + ctrlAnimalHeat1.SelectSymbol.Height / 2;
                        // Each day column is 84 px wide, so Ceiling(x / 84) gives the 1-based
                        // column. For example, x = 200 gives Ceiling(2.38) = 3, so the date comes
                        // from lbRQ3.Tag. x = 0 gives 0, and x above 588 gives 8 or more; neither
                        // matches a case.
                        double colNum = System.Math.Ceiling(x / 84.0);
                        switch ((int)colNum)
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

                        //计算hour
                        double rowNum = System.Math.Ceiling((x - (colNum - 1) * 84) / 14.0);
                        // The offset inside the column, divided by 14 px, picks one of six slots
                        // (6 × 14 = 84). Continuing x = 200: (200 − 168) / 14 = 2.29, which rounds
                        // up to 3, giving TimeSpan[2]. A point exactly on a column edge, such as x
                        // = 84, lands in slot 6 of the left column.
                        switch ((int)rowNum)
                        {
                            case 1:
                                time = this.TimeSpan[0].ToString();
                                break;
                            case 2:
                                time = this.TimeSpan[1].ToString();
                                break;
                            case 3:
                                time = this.TimeSpan[2].ToString();
                                break;
                            case 4:
                                time = this.TimeSpan[3].ToString();
                                break;
                            case 5:
                                time = this.TimeSpan[4].ToString();
                                break;
                            case 6:
                                time = this.TimeSpan[5].ToString();
                                break;
                        }

                        // ValueType is set to 1 only in Edit mode. In any other mode it keeps
                        // whatever the previous mouse-up left there, such as the 0 written by the
                        // pointer branch.
                        if (ctrlAnimalHeat1.SymbolEditMode == EditMode.Edit)
                        {
                            TimeValueInfo.ValueType = 1;
                        }
                        // editType follows the selected symbol's kind: 0 for AnimalHeat and 1 for
                        // Pulse. Any other kind keeps the previous editType, and that value then
                        // also chooses the scale ConvertHeightToValue applies.
                        if (ctrlAnimalHeat1.SelectSymbol.SymbolValueType == ValueType.AnimalHeat)
                        {
                            this.editType = 0;
                        }
                        else if (ctrlAnimalHeat1.SelectSymbol.SymbolValueType == ValueType.Pulse)
                        {
                            this.editType = 1;
                        }
                        // The vertical centre y is converted to a reading on the scale chosen by
                        // editType.
                        double convertedValue = (double)ctrlAnimalHeat1.ConvertHeightToValue(this.editType, y);
                        value = convertedValue.ToString();
                        TimeValueInfo.Date = date;
                        TimeValueInfo.Time = time;
                        TimeValueInfo.Value = value;
                        TimeValueInfo.VatalType = this.editType; 
                        // Clearing the flag makes a later mouse-up skip this branch unless the
                        // symbol is clicked again, so the same drop is not published twice.
                        ctrlAnimalHeat1.IsSymbolClick = false;
                        this.OnMouseUp(e);
                    }
                }
                else
                {
                    // This branch reads the pointer position itself. editType must already be 0 or
                    // higher, so a scale exists to convert the height with; a negative editType
                    // ignores the release.
                    if (!ctrlAnimalHeat1.IsEdit && editType >= 0)
                    {
                        // This is the same 84 px column and 14 px slot arithmetic as above,
                        // applied to e.X directly instead of a symbol centre.
                        double colNum = System.Math.Ceiling(e.X / 84.0);
                        switch ((int)colNum)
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
                        //计算hour
                        double rowNum = System.Math.Ceiling((e.X - (colNum - 1) * 84) / 14.0);
                        switch ((int)rowNum)
                        {
                            case 1:
                                time = this.TimeSpan[0].ToString();
                                break;
                            case 2:
                                time = this.TimeSpan[1].ToString();
                                break;
                            case 3:
                                time = this.TimeSpan[2].ToString();
                                break;
                            case 4:
                                time = this.TimeSpan[3].ToString();
                                break;
                            case 5:
                                time = this.TimeSpan[4].ToString();
                                break;
                            case 6:
                                time = this.TimeSpan[5].ToString();
                                break;
                        }

                        // e.Y is converted with the current editType. ValueType is then fixed at
                        // 0, unlike the 1 that the symbol branch writes in Edit mode.
                        double convertedValue = (double)ctrlAnimalHeat1.ConvertHeightToValue(this.editType, e.Y);
                        value = convertedValue.ToString();
                        TimeValueInfo.Date = date;
                        TimeValueInfo.Time = time;
                        TimeValueInfo.Value = value;
                        TimeValueInfo.VatalType = this.editType;
                        TimeValueInfo.ValueType = 0;
                        this.OnMouseUp(e);
                    }
                }
            }
        }
    
  
        /// <summary>
        /// Writes text into the cell controls[index] as a row of labels, one per '+'-separated
        /// part, with each '+' drawn in red. Text longer than 6 characters uses a smaller font.
        /// Text longer than 8 characters starts at the top edge, so there is room for a second
        /// line.
        /// </summary>
        private void SetColor(string text, Control.ControlCollection controls, int index)
        {
            // A single font object is shared by every label created in this call.
            Font font = new Font("黑体", 10f);
            if (text.Length > 6) { font.Dispose(); font = new Font("黑体", 7.5f); }
            string[] parts = text.Split('+');
            int x = 0;
            int y = 5;
            if (text.Length > 8) y = 0;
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
                    // Each '+' is shifted left by 3 px per part index, and each part by 4 px,
                    // which pulls the labels closer than their widths alone would place them. For
                    // example, with j = 2 a part whose x is 60 is placed at 52.
                    plusLabel.Location = new Point(x - j * 3, y);
                    x += plusLabel.Size.Width;
                }
                Label partLabel = new Label();
                partLabel.AutoSize = true;
                partLabel.Text = parts[j];
                partLabel.Font = font;
                // A part wider than 85 px and longer than 8 characters is split after 8
                // characters. The rest goes on a second line at y = 11, starting from x = 3.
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
                // x advances by the label's full width, not by its shifted position, so the
                // leftward offsets never add up inside x.
                x += partLabel.Size.Width;
                // Once a line runs past 70 px, the next part wraps to the second line at y = 11. A
                // third line is never started, so further parts stay on that line.
                if (x > 70)
                {
                    x = 3;
                    y = 11;
                }

            }

        }
        /// <summary>
        /// 横向拉伸
        /// </summary>
        /// <param name="title">文字</param>
        /// <param name="begin">第几行开始</param>
        /// <param name="end">第几行结束</param>
        public void SetLeftTitle(string title, int begin, int end)
        {
            try
            {
                // Builds a bordered title label 26 px wide spanning rows begin through end of
                // pnSignsLable. Its height is 22 px per row plus 1, so begin = 2, end = 4 gives 3
                // × 22 + 1 = 67 px.
                Label lb = new Label();
                lb.Text = title;
                lb.BorderStyle = BorderStyle.FixedSingle;
                lb.TextAlign = ContentAlignment.MiddleCenter;
                lb.Font = new System.Drawing.Font("宋体", 12f, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)));
                this.pnSignsLable.Controls.Add(lb);
                lb.Size = new Size(26, (end - begin + 1) * 22 + 1);
                // Each row label named lbSign plus the row number is found by a linear search of
                // the panel's controls. The title takes the position of the begin row's label; if
                // that label is missing, the title keeps its default location.
                for (int i = begin; i <= end; i++)
                {
                    for (int j = 0; j < pnSignsLable.Controls.Count; j++)
                    {
                        if (pnSignsLable.Controls[j].Name == "lbSign" + i.ToString())
                        {
                            if (i == begin) lb.Location = pnSignsLable.Controls[j].Location;
                            int w = pnSignsLable.Controls[j].Size.Width;
                            int h = pnSignsLable.Controls[j].Size.Height;
                            int x = pnSignsLable.Controls[j].Location.X;
                            int y = pnSignsLable.Controls[j].Location.Y;
                            // Each row label shrinks by 25 px and moves 25 px right, freeing the
                            // strip the 26 px title sits in; the 1 px difference lets the two
                            // borders overlap. Calling this again for the same rows shrinks and
                            // shifts them another 25 px.
                            pnSignsLable.Controls[j].Size = new Size(w - 25, h);
                            pnSignsLable.Controls[j].Location = new Point(x + 25, y);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }       

        #endregion


        /// <summary>
        /// Only stores the flag; nothing here redraws the control.
        /// </summary>
        public void SetTextOverLapping(bool value)
        {
            textOverlapping = value;
        }

        /// <summary>
        /// 设置手术日志回复显示颜色
        /// </summary>
        /// <param name="ssrsColor"></param>
        public void SetOperationDateColor(string ssrsColor)
        {
            // Only the value "1" changes anything: the seven lbSSRS labels turn black. Any other
            // value leaves their current colour as it is.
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

        /// <summary>
        /// Only stores the flag; no label is recoloured here.
        /// </summary>
        public void SetInOutColorBlack(bool isBlack)
        {
            inOutColorBlack = isBlack;
        }

        /// <summary>
        /// Only stores the flag; nothing here repaints.
        /// </summary>
        public void SetIsOntheClockDisplay(bool flag)
        {
            this.isOntheClockDisplay = flag;
        }

        public void SetNrsscoreVisible(bool flag)
        {
            flag = false;
            this.panel6.Visible = flag;
            if (flag)
            {
                this.pnSignsLable.Location = new Point(pnSignsLable.Location.X, pnSignsLable.Location.Y + this.panel6.Height);
                this.pnSignValues1.Location = new Point(pnSignValues1.Location.X, pnSignValues1.Location.Y + this.panel6.Height);
                this.pnSignValues2.Location = new Point(pnSignValues2.Location.X, pnSignValues2.Location.Y + this.panel6.Height);
                this.pnSignValues3.Location = new Point(pnSignValues3.Location.X, pnSignValues3.Location.Y + this.panel6.Height);
                this.pnSignValues4.Location = new Point(pnSignValues4.Location.X, pnSignValues4.Location.Y + this.panel6.Height);
                this.pnSignValues5.Location = new Point(pnSignValues5.Location.X, pnSignValues5.Location.Y + this.panel6.Height);
                this.pnSignValues6.Location = new Point(pnSignValues6.Location.X, pnSignValues6.Location.Y + this.panel6.Height);
                this.pnSignValues7.Location = new Point(pnSignValues7.Location.X, pnSignValues7.Location.Y + this.panel6.Height);
            }
        }

        /// <summary>
        /// 绘制行间
        /// </summary>
        /// <param name="col">列数</param>
        /// <param name="row">行数</param>
        /// <param name="width">宽</param>
        /// <param name="height">高</param>
        /// <param name="e"></param>
        private void DrawLine(int col, int row, int width, int height, PaintEventArgs e)
        {
            // Draws row horizontal lines at y = height, 2·height and so on, each width·col long,
            // then col vertical lines at x = width, 2·width and so on. No line is drawn at x = 0
            // or y = 0. After the first loop _h equals (row + 1)·height, so the verticals run one
            // row past the last horizontal: with row = 13 and height = 23, the horizontals stop at
            // 299 and the verticals reach 322.
            int _h = height;
            int _w = width;
            Pen pen = new Pen(Color.Black);
            pen.DashStyle = DashStyle.Solid;
            for (int i = 0; i < row; i++)
            {
                e.Graphics.DrawLine(pen, 0, _h, width * col, _h);
                _h += height;
            }

            for (int i = 0; i < col; i++)
            {
                e.Graphics.DrawLine(pen, _w, 0, _w, _h);
                _w += width;
            }
            pen.Dispose();
        }
        public void panel4_Paint(object sender, PaintEventArgs e)
        {
            // One 129 px column with four 23 px rows.
            DrawLine(1, 4, 129, 23, e);
        }

        private void pnInspect_Paint(object sender, PaintEventArgs e)
        {
            // Seven 85 px columns with three 23 px rows.
            DrawLine(7, 3, 85, 23, e);
        }

        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            // Seven 84 px columns, matching the 84 px day width used by the mouse-up arithmetic,
            // with one 23 px row.
            DrawLine(7, 1, 84, 23, e);
        }

        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            // Unlike DrawLine, this grid has a 128 px first column followed by 84 px columns, so
            // verticals fall at 128, 212, 296 and on up to 716. The single horizontal at y = 23
            // runs 84·7 + 129 = 717 px. The verticals stop at that line rather than running one
            // row below it.
            int col = 8;
            int row = 1;
            int width = 84;
            int height = 23;
            int h = 0;
            int w = 0;
            Pen pen = new Pen(Color.Black);
            pen.DashStyle = DashStyle.Solid;
            for (int i = 0; i < row; i++)
            {
                h += height;
                e.Graphics.DrawLine(pen, 0, h, width * (col - 1) + 129, h);
            }
            for (int i = 0; i < col; i++)
            {
                if (i == 0)
                {
                    w += 128;
                    e.Graphics.DrawLine(pen, 128, 0, 128, h);
                }
                else
                {
                    w += width;
                    e.Graphics.DrawLine(pen, w, 0, w, h);
                }
            }
            pen.Dispose();
        }

        private void panel6_Paint(object sender, PaintEventArgs e)
        {
            // Draws exactly the same grid as panel5_Paint, with the same sizes and the same lines.
            int col = 8;
            int row = 1;
            int width = 84;
            int height = 23;
            int h = 0;
            int w = 0;
            Pen pen = new Pen(Color.Black);
            pen.DashStyle = DashStyle.Solid;
            for (int i = 0; i < row; i++)
            {
                h += height;
                e.Graphics.DrawLine(pen, 0, h, width * (col - 1) + 129, h);
            }
            for (int i = 0; i < col; i++)
            {
                if (i == 0)
                {
                    w += 128;
                    e.Graphics.DrawLine(pen, 128, 0, 128, h);
                }
                else
                {
                    w += width;
                    e.Graphics.DrawLine(pen, w, 0, w, h);
                }
            }
            pen.Dispose();
        }

        private void pnSignsLable_Paint(object sender, PaintEventArgs e)
        {
            // Thirteen 23 px rows in one 129 px column. The seven pnSignValues panels use the same
            // 13 rows of 23 px in 85 px columns.
            DrawLine(1, 13, 129, 23, e);
        }

        private void pnSignValues1_Paint(object sender, PaintEventArgs e)
        {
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
            // With one row and one column, DrawLine draws a horizontal line at y = 603 and a
            // single vertical line at x = 62 running down to y = 1206.
            DrawLine(1, 1, 62, 603, e);
        }

        private void pnPulse_Paint(object sender, PaintEventArgs e)
        {
            // Same shape as pnAnimal_Paint, but the vertical line sits at x = 71.
            DrawLine(1, 1, 71, 603, e);
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components. It is released only when disposing is
            // true, that is on an explicit Dispose call, and base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
