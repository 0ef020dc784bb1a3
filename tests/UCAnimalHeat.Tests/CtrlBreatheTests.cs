/*
 * Tests for the breathing row of one day. The row's width is split into six hour slots.
 * FillContent writes one label per non-zero value, FillContentWithMR places a single symbol at an
 * hour, and Clear disposes what either of them added. Every check reads the children of the row's
 * first child control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace UCAnimalHeat.Tests
{
    public class CtrlBreatheTests
    {
        static Control[] Shown(CtrlBreathe breathe)
        {
            return breathe.Controls[0].Controls.Cast<Control>().ToArray();
        }

        [Fact]
        public void FillContent_WritesEachValueInItsSlot()
        {
            CtrlBreathe breathe = new CtrlBreathe();
            breathe.FillContent(new Dictionary<string, string> { { "8", "18" }, { "12", "0" }, { "16", "20" }, { "24", "22" } }, Color.Blue);

            Control[] labels = Shown(breathe);
            // The value "0" at hour 12 gets no label, so only three of the four entries appear.
            Assert.Equal(new[] { "18", "20", "22" }, labels.Select(l => l.Text));
            // Six slots share the width; shown values alternate between two heights.
            int slot = (breathe.Width - 1) / 6;
            // Hours 8, 16 and 24 land at slot widths 1, 3 and 5, each minus 1 pixel. Their heights
            // alternate between y 2 and y 8 by order among the shown values, not by hour.
            Assert.Equal(new[] { new Point(slot - 1, 2), new Point(3 * slot - 1, 8), new Point(5 * slot - 1, 2) }, labels.Select(l => l.Location));
            Assert.All(labels, l => Assert.Equal(Color.Blue, l.ForeColor));
        }

        [Fact]
        public void FillContent_OneValueStaysOnTheUpperRow()
        {
            CtrlBreathe breathe = new CtrlBreathe();
            breathe.FillContent(new Dictionary<string, string> { { "16", "20" } }, Color.Black);
            // Passing null afterwards must leave the label that is already shown untouched.
            breathe.FillContent(null, Color.Black);

            Assert.Equal(new Point(3 * ((breathe.Width - 1) / 6) - 1, 2), Shown(breathe).Single().Location);
        }

        [Fact]
        public void FillContentWithMR_PlacesOneMarkAtTheHour()
        {
            CtrlBreathe breathe = new CtrlBreathe();
            breathe.FillContentWithMR("MR", 3, 2, 8);
            int slot = (breathe.Width - 1) / 6;
            CtrlSymbol mark = (CtrlSymbol)Shown(breathe).Single();
            // Hour 8 is the second slot, and the mark sits at y 5. The second argument is not
            // checked here. The days count and the hour-based text are copied onto the symbol.
            Assert.Equal(new Point(slot - 1, 5), mark.Location);
            Assert.Equal(SymbolType.MR, mark.SymbolType);
            Assert.Equal(3, mark.MRDays);
            Assert.Equal("8时使用呼吸机", mark.SymbolText);

            CtrlBreathe lastSlot = new CtrlBreathe();
            lastSlot.FillContentWithMR("MR", 1, 1, 24);
            // The last slot's mark is pulled back one slot so that it fits.
            Assert.Equal(new Point(4 * slot - 1, 5), Shown(lastSlot).Single().Location);

            CtrlBreathe offSlot = new CtrlBreathe();
            offSlot.FillContentWithMR("MR", 1, 1, 9);
            // Hour 9 is not one of the slot hours, so no mark is placed.
            Assert.Empty(Shown(offSlot));
        }

        [Fact]
        public void Clear_EmptiesTheDay()
        {
            CtrlBreathe breathe = new CtrlBreathe();
            breathe.FillContent(new Dictionary<string, string> { { "4", "16" } }, Color.Black);
            breathe.FillContentWithMR("MR", 1, 1, 12);
            Control[] shown = Shown(breathe);

            breathe.Clear();

            Assert.Empty(Shown(breathe));
            // The controls captured before Clear must be disposed, not only detached from the row.
            Assert.All(shown, c => Assert.True(c.IsDisposed));
        }
    }
}
