using System.Drawing;
using System.Windows.Forms;

namespace UCAnimalHeat
{
    /// <summary>
    /// 时间栏：一天的时点，每个时点一格
    /// </summary>
    public class CtrlTimeSpan : UserControl
    {
        /// <summary>
        /// 按时点生成时间栏
        /// </summary>
        /// <param name="times">一天的时点；一天六格，与体温单的列对齐，多出的时点不显示</param>
        /// <param name="symbolScheme">符号显示方案；各方案的时间栏相同</param>
        public void CreateTimeSpan(int[] times, int symbolScheme)
        {
            this.Controls.Clear();
            int width = this.Width / 6;
            for (int i = 0; i < times.Length && i < 6; i++)
            {
                Label lblTime = new Label();
                lblTime.AutoSize = false;
                lblTime.BackColor = Color.Transparent;
                lblTime.Font = new Font("宋体", 8);
                lblTime.Text = times[i].ToString();
                lblTime.TextAlign = ContentAlignment.MiddleCenter;
                lblTime.Location = new Point(i * width, 0);
                lblTime.Size = new Size(width, this.Height);
                this.Controls.Add(lblTime);
            }
        }
    }
}
