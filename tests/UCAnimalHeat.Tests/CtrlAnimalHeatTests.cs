/*
 * Tests for the temperature chart control. Each test builds symbols with the shared helper and
 * groups them into series. It hands them to the chart through DataSource and AddListPoint, then
 * checks three things: where the chart placed them, what it drew on its first child panel, and
 * which events it raised. Expected positions are written as pixel arithmetic on a 14-pixel grid,
 * with 84 pixels per day column and heights counted up from y 602. Drawn lines are checked by
 * sampling single pixels of a rendered bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UCAnimalHeat.Tests.ChartTestHelper;

namespace UCAnimalHeat.Tests
{
    public class CtrlAnimalHeatTests
    {
        /// <summary>
        /// DataSource must be set before AddListPoint, which reads it to place every series. The
        /// 589 by 603 size is the one the expected coordinates in these tests assume.
        /// </summary>
        static CtrlAnimalHeat Chart(params ListSymbolPoint[] series)
        {
            CtrlAnimalHeat chart = new CtrlAnimalHeat();
            chart.Size = new Size(589, 603);
            chart.DataSource = series.ToList();
            chart.AddListPoint();
            return chart;
        }

        static ListSymbolPoint Series(ValueType valueType, params CtrlSymbol[] symbols)
        {
            ListSymbolPoint series = new ListSymbolPoint(valueType);
            foreach (CtrlSymbol symbol in symbols)
                series.Add(symbol);
            return series;
        }

        /// <summary>
        /// The chart draws its symbols, captions and joining lines on its first child control, so
        /// tests render and inspect that panel rather than the chart itself.
        /// </summary>
        static Control Panel(CtrlAnimalHeat chart)
        {
            return chart.Controls[0];
        }

        [Fact]
        public void DrawBackgroundGrid_DrawsRowsDaysAndTheRed37Rule()
        {
            CtrlAnimalHeat chart = new CtrlAnimalHeat();
            chart.Size = new Size(589, 603);
            chart.DrawBackgroundGrid();
            Bitmap grid = (Bitmap)chart.BackgroundImage;
            // The helper also checks the rows just above and below each sampled pixel, so a
            // one-pixel shift in the grid still passes. y 392 is the height where a 37.0 reading
            // plots, and it must be red. x 84 is the first day boundary, and it is also red. x 14
            // is an hour divider and y 70 a row line, and both must be dark. (7, 77) is the middle
            // of a cell and must be neither dark nor red.
            Assert.True(Tinted(grid, 50, 392, Color.Red));
            Assert.True(Tinted(grid, 84, 100, Color.Red));
            Assert.True(Dark(grid, 14, 100));
            Assert.True(Dark(grid, 50, 14 * 5));
            Assert.False(Dark(grid, 7, 7 + 14 * 5) || Tinted(grid, 7, 7 + 14 * 5, Color.Red));
        }

        [Fact]
        public void AddListPoint_PlacesEachSeriesOnItsScale()
        {
            CtrlSymbol heat = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.0M, 1, 4, Color.Blue);
            CtrlSymbol low = Symbol(ValueType.AnimalHeat, SymbolType.CircleDown, 34.2M, 8, 12, Color.Blue);
            CtrlSymbol reject = Symbol(ValueType.AnimalHeat, SymbolType.Reject, 0, 3, 8, Color.Black);
            CtrlSymbol pulse = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 100, 2, 8, Color.Red);
            CtrlSymbol breath = Symbol(ValueType.Breathe, SymbolType.CircleEmpty, 20, 7, 20, Color.Black);
            CtrlAnimalHeat chart = Chart(Series(ValueType.AnimalHeat, heat, low, reject), Series(ValueType.Pulse, pulse), Series(ValueType.Breathe, breath));

            // For a 37.0 reading at day 1, hour 4, x is 0 because it is the first 14-pixel slot of
            // the first day. y is 392 minus 7, which centres the 15-pixel symbol on the 37 line
            // fifteen rows above 602.
            Assert.Equal(new Point(0, 392 - 7), heat.Location);
            // 35 and below plot at 35; day 8 is the first column of the page again.
            Assert.Equal(new Point(28, 532 - 7), low.Location);
            // The reject mark carries no value. It is pinned at day 3, hour 8, which is two day
            // columns plus one slot, and at y 532.
            Assert.Equal(new Point(168 + 14, 38 * 14), reject.Location);
            // A pulse of 100 sits 20 rows up on its own scale. Hour 8 is the second slot of day 2.
            Assert.Equal(new Point(84 + 14, 602 - 280 - 7), pulse.Location);
            // A breath rate of 20 sits 10 rows up. Day 7 is the last column of the page.
            Assert.Equal(new Point(6 * 84 + 5 * 14, 602 - 140 - 7), breath.Location);
            Assert.All(new[] { heat, low, reject, pulse, breath }, s => Assert.Same(Panel(chart), s.Parent));

            // A TTQD series is drawn on the panel, and a text mark keeps one label however often.
            CtrlSymbol absent = Symbol(ValueType.TTQD, SymbolType.None, 0, 1, 4, Color.Black);
            CtrlAnimalHeat second = Chart(Series(ValueType.TTQD, absent));
            // The panel is rendered twice to show that painting again does not add a second label
            // to the text mark.
            Render(Panel(second));
            Render(Panel(second));
            Assert.Null(absent.Parent);
            Assert.Single(absent.Controls);
        }

        [Fact]
        public void AddListPoint_JoinsNormalReadingsOfASeries()
        {
            CtrlSymbol first = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.5M, 1, 4, Color.Blue);
            CtrlSymbol second = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.5M, 1, 12, Color.Blue);
            first.SymbolHeatType = second.SymbolHeatType = HeatType.Normal;
            CtrlSymbol pulse1 = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 62, 2, 4, Color.Red);
            CtrlSymbol pulse2 = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 62, 2, 12, Color.Red);
            CtrlAnimalHeat chart = Chart(Series(ValueType.AnimalHeat, first, second), Series(ValueType.Pulse, pulse1, pulse2));

            Bitmap drawn = Render(Panel(chart));
            // Both readings of 37.5 centre at y 357, and x 21 is the hour-8 slot between their
            // hour-4 and hour-12 marks. Colour there can only come from a joining line. The pulse
            // line is checked the same way, one day column to the right.
            Assert.True(Tinted(drawn, 21, 357, Color.Blue));
            Assert.True(Tinted(drawn, 84 + 21, 602 - 147, Color.Red));
        }

        [Fact]
        public void AddListPoint_BreaksLinesAtAnAbsentReading()
        {
            CtrlSymbol first = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.5M, 1, 4, Color.Blue);
            CtrlSymbol absent = Symbol(ValueType.AnimalHeat, SymbolType.None, 0, 1, 8, Color.Black);
            CtrlSymbol third = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.5M, 1, 12, Color.Blue);
            absent.SymbolHeatType = HeatType.None;
            CtrlSymbol pulse1 = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 62, 1, 4, Color.Red);
            CtrlSymbol pulse2 = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 62, 1, 12, Color.Red);
            CtrlAnimalHeat chart = Chart(Series(ValueType.AnimalHeat, first, absent, third), Series(ValueType.Pulse, pulse1, pulse2));

            Bitmap drawn = Render(Panel(chart));
            // Here the absent temperature at hour 8 lies between the two readings, so the blue
            // line must be missing. The pulse points at the same hours must not be joined either,
            // even though their own series has no gap.
            Assert.False(Tinted(drawn, 21, 357, Color.Blue));
            Assert.False(Tinted(drawn, 21, 602 - 147, Color.Red));
        }

        [Fact]
        public void AddListPoint_MergesAPulseOnATemperatureIntoOneMark()
        {
            CtrlSymbol heat = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.0M, 2, 8, Color.Blue);
            CtrlSymbol pulse = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 80, 2, 8, Color.Red);
            Chart(Series(ValueType.AnimalHeat, heat), Series(ValueType.Pulse, pulse));

            // A pulse at the same day and hour as a temperature is folded into the temperature's
            // symbol type. The pulse symbol itself is then never put on the panel.
            Assert.Equal(SymbolType.CircleFork1, heat.SymbolType);
            Assert.Null(pulse.Parent);

            // A series without a list is passed over, also where the others look for a partner.
            CtrlSymbol lone = Symbol(ValueType.Pulse, SymbolType.CircleSolid, 80, 2, 8, Color.Red);
            // With the temperature series' list set to null, the pulse has no partner to merge
            // into and is placed on its own.
            CtrlAnimalHeat chart = Chart(new ListSymbolPoint(ValueType.AnimalHeat) { ListSymbol = null }, Series(ValueType.Pulse, lone));
            Assert.Same(Panel(chart), lone.Parent);
            CtrlSymbol rate1 = Symbol(ValueType.HeartRate, SymbolType.CircleEmpty, 90, 1, 4, Color.Red);
            CtrlSymbol rate2 = Symbol(ValueType.HeartRate, SymbolType.CircleEmpty, 96, 1, 8, Color.Red);
            // With the pulse list null, a heart-rate series still gets its later points placed.
            chart = Chart(new ListSymbolPoint(ValueType.Pulse) { ListSymbol = null }, Series(ValueType.HeartRate, rate1, rate2));
            Assert.Same(Panel(chart), rate2.Parent);
        }

        [Fact]
        public void AddInHisTimeText_WritesCaptionsAtTheirSlots()
        {
            CtrlAnimalHeat chart = new CtrlAnimalHeat();
            chart.AddInHisTimeText(new List<InHisTimeInfo>
            {
                new InHisTimeInfo(InHisType.In, "10:30", 1, 1, false, false, false),
                new InHisTimeInfo(InHisType.Operation, "11:00", 1, 1, false, false, false),
                new InHisTimeInfo(InHisType.TurnIn, "2:15", 10, 0, false, false, false),
            }, Color.Red, true, true);

            Label[] labels = Panel(chart).Controls.OfType<Label>().ToArray();
            Assert.Equal(3, labels.Length);
            // The In and Operation entries share day 1, slot 1, so both labels carry the same
            // combined caption. The first is black and the second takes the colour passed in.
            Assert.Equal("入院十时三十分 手术", labels[0].Text);
            Assert.Equal(new Point(27, 42), labels[0].Location);
            Assert.Equal(Color.Black, labels[0].ForeColor);
            Assert.Equal("入院十时三十分 手术", labels[1].Text);
            Assert.Equal(Color.Red, labels[1].ForeColor);
            Assert.Equal("转入二时十五分", labels[2].Text);
            // Day 10 maps to the third column of its page, and slot 0 puts its caption at x 167.
            // Day 1, slot 1 gave x 27. All captions sit at y 42.
            Assert.Equal(new Point(2 * 84 - 1, 42), labels[2].Location);
        }

        [Fact]
        public void ConvertHeightToValue_ReadsTheScaleAtAHeight()
        {
            CtrlAnimalHeat chart = new CtrlAnimalHeat();
            // Expected values are pinned as the control returns them. Scale 0 is temperature and
            // scale 1 is pulse, and an index of 2 reads as 0.
            Assert.Equal(36.8M, chart.ConvertHeightToValue(0, 602 - 14 * 14 - 7));
            Assert.Equal(37.1M, chart.ConvertHeightToValue(0, 392));
            Assert.Equal(100M, chart.ConvertHeightToValue(1, 602 - 20 * 14 - 7));
            Assert.Equal(82M, chart.ConvertHeightToValue(1, 392));
            Assert.Equal(0M, chart.ConvertHeightToValue(2, 392));
        }

        [Fact]
        public void SymbolDeleteMenu_RaisesSymbolDelClickWithTheSymbolSelected()
        {
            CtrlSymbol heat = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.0M, 1, 4, Color.Blue);
            CtrlAnimalHeat chart = Chart(Series(ValueType.AnimalHeat, heat));
            CtrlSymbol reported = null;
            chart.SymbolDelClick += (sender, e) => reported = ((CtrlAnimalHeat)sender).SelectSymbol;

            // The first item of a symbol's context menu is the delete command. Clicking it must
            // mark the symbol deleted and expose it as SelectSymbol while SymbolDelClick runs.
            heat.ContextMenuStrip.Items[0].PerformClick();

            Assert.Same(heat, reported);
            Assert.True(heat.IsDelte);
        }

        [Fact]
        public void Clear_RemovesSymbolsCaptionsAndLines()
        {
            CtrlSymbol first = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.5M, 1, 4, Color.Blue);
            CtrlSymbol second = Symbol(ValueType.AnimalHeat, SymbolType.Fork, 37.5M, 1, 12, Color.Blue);
            CtrlAnimalHeat chart = Chart(Series(ValueType.AnimalHeat, first, second));
            chart.AddInHisTimeText(new List<InHisTimeInfo> { new InHisTimeInfo(InHisType.In, "8:00", 1, 1, false, false, false) }, Color.Red, false, false);

            chart.Clear();

            // After Clear, the panel has no children left and the blue line between the two
            // readings is no longer drawn at (21, 357).
            Assert.Empty(Panel(chart).Controls);
            Assert.False(Tinted(Render(Panel(chart)), 21, 357, Color.Blue));

            // Rebuilding from the same DataSource reports a delete once.
            int deletes = 0;
            chart.SymbolDelClick += (sender, e) => deletes++;
            chart.AddListPoint();
            first.ContextMenuStrip.Items[0].PerformClick();
            // The count of exactly 1 shows that building again does not leave a second delete
            // handler attached to the same symbol's menu.
            Assert.Equal(1, deletes);
        }
    }
}
