/*
 * Opens the sample form and checks that its single panel is visible. A rendered image must show
 * the system dark border colour at the middle of all four edges, a bright interior near the left
 * edge, and dark caption pixels in the central third.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;
using static UCAnimalHeat.Tests.ChartTestHelper;

namespace UCAnimalHeat.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void Form1_OpensShowingItsPanel()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                PanelEx panel = form.Controls.OfType<PanelEx>().Single();
                Assert.True(panel.Visible);

                Bitmap drawn = Render(panel);
                int w = panel.Width, h = panel.Height;
                Color border = SystemColors.ControlDark;
                Assert.True(IsColor(drawn.GetPixel(0, h / 2), border) && IsColor(drawn.GetPixel(w - 1, h / 2), border));
                Assert.True(IsColor(drawn.GetPixel(w / 2, 0), border) && IsColor(drawn.GetPixel(w / 2, h - 1), border));
                // Brightness above 0.85 at x 10 shows that the fill just inside the left border is
                // light.
                Assert.True(drawn.GetPixel(10, h / 2).GetBrightness() > 0.85f);
                // The caption "panelEx1" is written in the middle.
                Assert.Contains(Enumerable.Range(w / 3, w / 3), x => Enumerable.Range(h / 3, h / 3).Any(y => Dark(drawn, x, y)));
            }
        }
    }
}
