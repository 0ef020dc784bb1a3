using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UCAnimalHeat.Tests.ChartTestHelper;

namespace UCAnimalHeat.Tests
{
    /// <summary>
    /// AnimalHeatReport and AnimalHeatReport3 hold the same public calls over the same view names, so
    /// each test runs on both; the editing tests run on AnimalHeatReport2 too.
    /// </summary>
    public class AnimalHeatReportTests
    {
        /// <summary>
        /// AnimalHeatReport and AnimalHeatReport3 expose the same members, so the theories can call
        /// them through dynamic.
        /// </summary>
        public static readonly TheoryData<Type> Reports = new TheoryData<Type> { typeof(AnimalHeatReport), typeof(AnimalHeatReport3) };
        public static readonly TheoryData<Type> AllReports = new TheoryData<Type> { typeof(AnimalHeatReport), typeof(AnimalHeatReport2), typeof(AnimalHeatReport3) };

        /// <summary>
        /// Six readings a day. Each one takes a 14 px slot, so a day column is 6 * 14 = 84 px wide.
        /// </summary>
        static readonly int[] Hours = { 2, 6, 10, 14, 18, 22 };

        /// <summary>
        /// Builds a seven-day page from firstDate. In-hospital days count up from firstDay.
        /// Operation days stay empty for the first three days, then run 1..4.
        /// </summary>
        static dynamic Week(Type type, string firstDate = "2026-12-01", int firstDay = 1)
        {
            dynamic report = Activator.CreateInstance(type);
            report.SetTimeSpan(Hours);
            DateTime date = DateTime.Parse(firstDate);
            for (int i = 0; i < 7; i++)
                report.AddInspectInfo(date.AddDays(i).ToString("yyyy-MM-dd"), firstDay + i, i > 2 ? (i - 2).ToString() : "");
            return report;
        }

        static CtrlAnimalHeat Chart(Control view)
        {
            return Find<CtrlAnimalHeat>(view, "ctrlAnimalHeat1");
        }

        static CtrlSymbol[] Symbols(Control view)
        {
            // Controls[0] is the chart's drawing panel. Symbols and caption labels are its
            // children.
            return Chart(view).Controls[0].Controls.OfType<CtrlSymbol>().ToArray();
        }

        static Label[] Captions(Control view)
        {
            return Chart(view).Controls[0].Controls.OfType<Label>().ToArray();
        }

        static string Text(Control view, string name)
        {
            return Find<Control>(view, name).Text;
        }

        static string[] Row(Control view, string name)
        {
            // A day is filled again with all its values at each new one, so a value may lie twice in one place.
            return Find<Control>(view, name).Controls[0].Controls.Cast<Control>().Select(c => c is CtrlSymbol ? "MR" : c.Text).Distinct().ToArray();
        }

        /// <summary>
        /// Menu items are named after their text plus "ToolStripMenuItem", so the Chinese captions
        /// are the keys.
        /// </summary>
        static void Menu(Control view, string name)
        {
            Chart(view).ContextMenuStrip.Items[name + "ToolStripMenuItem"].PerformClick();
        }

        static void ClickChart(Control view, int x, int y)
        {
            // The click goes to the panel, not the chart, because the panel is what handles it.
            Raise(Chart(view).Controls[0], "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Theory, MemberData(nameof(Reports))]
        public void Setters_TakeEffect(Type type)
        {
            dynamic report = Activator.CreateInstance(type);
            Control view = report;
            report.SetTimeSpan(Hours);
            report.SetSymBolConfig(2);
            report.SetSignConfig(new[] { "大便次数", "尿量" });
            report.SetBaseAnimalHeat(35, 0.1M, new[] { "35", "35.5", "36", "36.5", "37", "37.5", "38", "38.5", "39" });
            report.SetBasePulse(40, 2, new[] { "40", "50", "60", "70", "80", "90", "100", "110", "120" });
            report.SetBaseBreath(10, 1, new[] { "10" });
            report.AddAnimalHeatPoint("37.5", 1, "6", 0, "");
            report.BindData();

            CtrlAnimalHeat chart = Chart(view);
            // The reports pass the same array on, so Same holds and Equal would prove less.
            Assert.Same(Hours, chart.Times);
            Assert.Same(Hours, Find<CtrlBreathe>(view, "ctrlBreathe4").times);
            Assert.Same(Hours, Find<CtrlBreathe>(view, "ctrlNrsscore7").times);
            CtrlSymbol point = Symbols(view).Single();
            Assert.Equal(SymbolType.CircleFork, point.SymbolType);
            // Hour 6 is the second slot of Hours, so x = 1 * 14.
            Assert.Equal(14, point.Location.X);
            Assert.Equal(new[] { "大便次数", "尿量" }, new[] { Text(view, "lbSign0"), Text(view, "lbSign1") });
            Assert.Equal(new decimal[] { 35, 0.1M, 40, 2, 10, 1 }, new[] { chart.BaseAnimalHeat, chart.DetaAnimalHeat, chart.BasePulse, chart.DetaPulse, chart.BaseBreathe, chart.DetaBreathe });
            // Scale labels take the given strings by index: entry 4 of each array, and entry 8 of
            // the temperature one.
            Assert.Equal(new[] { "37", "39", "80" }, new[] { Text(view, "lbAnimal4°C"), Text(view, "lbAnimal8°C"), Text(view, "lbPulse4°C") });
        }

        [Theory, MemberData(nameof(Reports))]
        public void BindData_WritesTheDateRows(Type type)
        {
            dynamic report = Week(type, "2026-12-29");
            Control view = report;
            report.BindData();

            // The first column, and a column where the year changes, show the full date. A month
            // change shows month-day, and any other column shows only the day.
            Assert.Equal(new[] { "2026-12-29", "30", "31", "2027-01-01", "02", "03", "04" }, Enumerable.Range(1, 7).Select(d => Text(view, "lbRQ" + d)));
            // Tag keeps the full date whatever the text shows.
            Assert.Equal("2027-01-01", Find<Control>(view, "lbRQ4").Tag);
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, Enumerable.Range(1, 7).Select(d => Text(view, "lbZYRS" + d)));
            Assert.Equal(new[] { "", "", "", "1", "2", "3", "4" }, Enumerable.Range(1, 7).Select(d => Text(view, "lbSSRS" + d)));

            // A page that starts on in-hospital day 8 shows month-day in its first column, not the
            // year.
            dynamic later = Week(type, "2026-11-28", 8);

            Control laterView = later;
            // An eighth date past the seven columns leaves the row as it was.
            later.AddInspectInfo("2026-12-05", 0, "");
            later.BindData();
            Assert.Equal(new[] { "11-28", "29", "30", "12-01", "02", "03", "04" }, Enumerable.Range(1, 7).Select(d => Text(laterView, "lbRQ" + d)));

            dynamic noDays = Activator.CreateInstance(type);

            Control noDaysView = noDays;
            noDays.AddInspectInfo("2026-12-01", 0, "");
            noDays.BindData();
            // An in-hospital day of 0 is written as an empty cell.
            Assert.Equal("", Text(noDaysView, "lbZYRS1"));
        }

        [Theory, MemberData(nameof(Reports))]
        public void AddPoints_ThenBindData_PlaceSymbolsOnTheChart(Type type)
        {
            dynamic report = Activator.CreateInstance(type);
            Control view = report;
            report.SetTimeSpan(Hours);
            LinkLine line = new LinkLine(LinkType.Solid, Color.Black);
            report.AddAnimalHeatPoint("37.5", 1, "2", 0, "");
            report.AddAnimalHeatPoint("37.5", 1, "10", 0, "");
            report.AddAnimalHeatPoint("不在", 1, "14", 0, "");
            report.AddPlusPoint("100", 1, "2");
            report.AddHeartRatePoint("120", 1, "6");
            report.AddBreathPoint(20M, 2, "2", Color.Black, line, BreathType.Normal, 0);
            report.AddBreathPoint(10M, 2, "6", Color.Black, line, BreathType.MR, 3);
            report.BindData();

            ILookup<ValueType, CtrlSymbol> symbols = Symbols(view).ToLookup(s => s.SymbolValueType);
            CtrlSymbol[] heat = symbols[ValueType.AnimalHeat].OrderBy(s => s.Hour).ToArray();
            Assert.Equal(SymbolType.Fork, heat[0].SymbolType);
            // 37.5 sits 70 px per degree above 34: 602 - 3.5 * 70 - 7. The 7 is half of the 15 px
            // symbol.
            Assert.Equal(new Point(0, 602 - 245 - 7), heat[0].Location);
            Assert.Equal(SymbolType.None, heat[2].SymbolType);
            // A reading that is not a number gets no mark and sits on the fixed row 38 * 14 = 532
            // at slot 3 (x 42).
            Assert.Equal(new Point(42, 38 * 14), heat[2].Location);
            Assert.Equal(new Point(0, 602 - 280 - 7), symbols[ValueType.Pulse].Single().Location);
            Assert.Equal(SymbolType.CircleEmpty, symbols[ValueType.HeartRate].Single().SymbolType);
            CtrlSymbol[] breath = symbols[ValueType.Breathe].OrderBy(s => s.Hour).ToArray();
            Assert.Equal(new Point(84, 602 - 140 - 7), breath[0].Location);
            Assert.Equal(SymbolType.MR, breath[1].SymbolType);
            Assert.Equal(3, breath[1].MRDays);
            // (21, 357) is midway between the centers of the two 37.5 readings at x 7 and 35, so
            // blue there means they are joined.
            Assert.True(Tinted(Render(Chart(view).Controls[0]), 21, 357, Color.Blue));
        }

        [Theory, MemberData(nameof(Reports))]
        public void AddAnimalHeatPoint_PicksTheMarkForEachReading(Type type)
        {
            dynamic report = Activator.CreateInstance(type);
            Control view = report;
            report.SetTimeSpan(Hours);
            string[] values = { "请假", "拒测", "外出", "35", "38.6", "37.4", "37.2", "37.3", "37.1", "36.8", "36.9", "37" };
            int[] types = { 0, 0, 0, 0, -1, 1, 2, 3, 4, 0, 0, 0 };
            string[] methods = { "", "", "", "", "", "", "", "", "", "口温", "肛温", "腋温" };
            for (int i = 0; i < values.Length; i++)
                report.AddAnimalHeatPoint(values[i], i / 6 + 1, Hours[i % 6].ToString(), types[i], methods[i]);
            report.BindData();

            // Hours stay under 100, so day * 100 + hour sorts by day and then hour.
            CtrlSymbol[] symbols = Symbols(view).Where(s => s.SymbolValueType == ValueType.AnimalHeat).OrderBy(s => s.InHospatalDays * 100 + s.Hour).ToArray();
            Assert.Equal("AskForLeave Reject Other Low CircleEmpty CircleEmpty Trangle CircleEmpty Trangle CircleSolid CircleEmpty Fork", string.Join(" ", symbols.Select(s => s.SymbolType)));
            Assert.Equal("AskForLeave Reject Other Low Up Down Checked NormalDown CheckUp Normal Normal Normal", string.Join(" ", symbols.Select(s => s.SymbolHeatType)));
            Assert.Equal("外出", symbols[2].SymbolText);
            // Up is drawn blue and Down red.
            Assert.Equal(new[] { Color.Blue, Color.Red }, new[] { symbols[4].SymbolColor, symbols[5].SymbolColor });
            // NormalDown is drawn an hour before its reading.
            Assert.Equal(5, symbols[7].Hour);
        }

        [Theory, MemberData(nameof(Reports))]
        public void BreathAndPainScores_FillTheirDayRows(Type type)
        {
            dynamic report = Activator.CreateInstance(type);
            Control view = report;
            report.SetTimeSpan(Hours);
            report.AddBreathPoint("18", 1, "6", 0);
            report.AddBreathPoint("20", 1, "14", 0);
            // A reading entered twice for one hour does not stop the rows after it.
            report.AddBreathPoint("20", 1, "14", 0);
            report.AddBreathPoint("MR", 2, "10", 1);
            report.AddBreathPointNew(22M, 3, "18", Color.Black, null, BreathType.Normal, 0);
            // Day 8 lands in the first column of its page. The repeat must not spill into the next
            // column.
            report.AddNrsscore(4M, 8, "14", Color.Red, 0);
            report.AddNrsscore(4M, 8, "14", Color.Red, 0);
            report.BindData();

            Assert.Equal(new[] { "18", "20" }, Row(view, "ctrlBreathe1"));
            Assert.Equal(new[] { "MR" }, Row(view, "ctrlBreathe2"));
            Assert.Equal(1, Find<Control>(view, "ctrlBreathe2").Controls[0].Controls.OfType<CtrlSymbol>().Single().MRDays);
            Assert.Equal(new[] { "22" }, Row(view, "ctrlBreathe3"));
            Assert.Equal(new[] { "4" }, Row(view, "ctrlNrsscore1"));
            Assert.Empty(Row(view, "ctrlNrsscore2"));
        }

        [Theory, MemberData(nameof(Reports))]
        public void AddInHisTimeInfo_ThenBindData_WritesTheCaptions(Type type)
        {
            dynamic report = Activator.CreateInstance(type);
            Control view = report;
            report.AddInHisTimeInfo("10:30", InHisType.In, 1);
            // The no-time variant writes the caption without a time.
            report.AddInHisTimeInfoWithNoTime("16:00", InHisType.TurnIn, 3);
            report.BindData();

            Assert.Equal(new[] { "入院十时三十分", "转入" }, Captions(view).Select(l => l.Text));
            Assert.All(Captions(view), l => Assert.Equal(Color.Red, l.ForeColor));
        }

        [Theory, MemberData(nameof(Reports))]
        public void AddSignsInfo_ThenBindData_FillsTheSignTable(Type type)
        {
            dynamic report = Activator.CreateInstance(type);
            Control view = report;
            report.AddSignsInfo("1", "1200", "青霉素皮试阴性", null, null, null, null, null, null, null, "1+2", null, "无");
            report.AddSignsInfo("2", null, null, null, null, null, null, null, null, null, null, null, null);
            report.BindData();

            // Names read lbSignValue + row + column. An empty field becomes "".
            Assert.Equal(new[] { "1", "1200", "无", "2", "" }, new[] { "lbSignValue01", "lbSignValue11", "lbSignValue121", "lbSignValue02", "lbSignValue12" }.Select(n => Text(view, n)));
            // Row 2 is set in a smaller font than row 1.
            Assert.Equal(7.5F, Find<Control>(view, "lbSignValue21").Font.Size);
            Assert.Equal(10F, Find<Control>(view, "lbSignValue11").Font.Size);
            // A value with "+" is split into child labels so the sign can be coloured red.
            // Ordering by Left restores the text.
            Label[] parts = Find<Control>(view, "lbSignValue101").Controls.OfType<Label>().ToArray();
            Assert.Equal("1+2", string.Concat(parts.OrderBy(p => p.Left).Select(p => p.Text)));
            Assert.Equal(Color.Red, parts.Single(p => p.Text == "+").ForeColor);
        }

        [Theory, MemberData(nameof(Reports))]
        public void Options_DoWhatTheySay(Type type)
        {
            dynamic report = Week(type);
            Control view = report;
            report.SetSignConfig(new[] { "", "", "入量", "出量" });
            report.SetLeftTitle("出入量", 2, 3);
            report.SetTextOverLapping(true);
            report.SetInOutColorBlack(true);
            report.SetIsOntheClockDisplay(false);
            report.SetOperationDateColor("1");
            report.AddInHisTimeInfo("8:00", InHisType.In, 1);
            report.AddInHisTimeInfo("9:00", InHisType.Operation, 1);
            report.BindData();

            Label title = Find<Control>(view, "pnSignsLable").Controls.OfType<Label>().Single(l => l.Text == "出入量");
            // The left title spans sign rows 2 and 3, and the sign label beside it moves to make
            // room.
            Assert.Equal(new Rectangle(1, 44, 26, 45), title.Bounds);
            Assert.Equal(new Rectangle(26, 66, 104, 23), Find<Control>(view, "lbSign3").Bounds);
            Label[] captions = Captions(view);
            // With overlapping text on, both captions of one day carry the joined text. The
            // colours still tell them apart.
            Assert.Equal(new[] { "入院八时 手术", "入院八时 手术" }, captions.Select(l => l.Text));
            Assert.Equal(new[] { Color.Black, Color.Red }, captions.Select(l => l.ForeColor));
            // Operation day 1 falls in column 4 (see Week), and SetOperationDateColor("1") turns
            // it black.
            Assert.Equal(Color.Black, Find<Control>(view, "lbSSRS4").ForeColor);

            Control signs = Find<Control>(view, "pnSignsLable");
            Control values = Find<Control>(view, "pnSignValues7");
            int signsTop = signs.Top, valuesTop = values.Top;
            report.SetNrsscoreVisible(true);
            Control pain = Find<Control>(view, "panel6");
            // AnimalHeatReport3 keeps its pain-score row hidden whatever it is given.
            int shift = type == typeof(AnimalHeatReport3) ? 0 : pain.Height;
            Assert.Equal(shift > 0, pain.Visible);
            // Showing the pain row pushes the sign panels down by exactly its height.
            Assert.Equal(new[] { signsTop + shift, valuesTop + shift }, new[] { signs.Top, values.Top });
        }

        [Theory, MemberData(nameof(Reports))]
        public void Clearing_EmptiesWhatItNames_AndASecondFillShowsOnlyItsData(Type type)
        {
            dynamic report = Week(type);
            Control view = report;
            report.SetSignConfig(new[] { "大便次数" });
            report.AddAnimalHeatPoint("37.5", 1, "6", 0, "");
            report.AddBreathPoint("20", 1, "6", 0);
            report.AddNrsscore(3M, 1, "6", Color.Red, 0);
            report.AddInHisTimeInfo("10:30", InHisType.In, 1);
            report.AddSignsInfo("1+1", "1200", null, null, null, null, null, null, null, null, null, null, null);
            report.BindData();

            report.ClearChartData();
            report.BindChartData();
            // ClearChartData empties chart marks and captions but keeps the date row.
            Assert.Empty(Symbols(view).Where(s => s.SymbolValueType == ValueType.AnimalHeat));
            Assert.Empty(Captions(view));
            Assert.Equal("2026-12-01", Text(view, "lbRQ1"));

            report.ClearSignlable();
            Assert.Equal("", Text(view, "lbSign0"));
            // ClearSignlable empties only the sign names, not their values.
            Assert.Equal("1200", Text(view, "lbSignValue11"));

            report.ClearData();
            // ClearData also drops the date Tag, the split "+" labels and the breath and pain
            // rows.
            Assert.Empty(Chart(view).Controls[0].Controls);
            Assert.Equal("", Text(view, "lbRQ1"));
            Assert.Null(Find<Control>(view, "lbRQ1").Tag);
            Assert.Empty(Find<Control>(view, "lbSignValue01").Controls);
            Assert.Empty(Row(view, "ctrlBreathe1"));
            Assert.Empty(Row(view, "ctrlNrsscore1"));

            report.AddInspectInfo("2026-12-08", 8, "");
            report.AddPlusPoint("80", 8, "6");
            report.AddSignsInfo("3", null, null, null, null, null, null, null, null, null, null, null, null);
            report.BindData();
            // A second fill shows only its own data. Day 8 is column 1 of its page and shows
            // month-day.
            Assert.Equal(ValueType.Pulse, Symbols(view).Single().SymbolValueType);
            Assert.Equal(new[] { "12-08", "" }, new[] { Text(view, "lbRQ1"), Text(view, "lbRQ2") });
            Assert.Equal(new[] { "3", "" }, new[] { Text(view, "lbSignValue01"), Text(view, "lbSignValue11") });
        }

        [Theory, MemberData(nameof(AllReports))]
        public void Editing_ReportsTheClickedDayHourAndValue_OnlyWhenUnlocked(Type type)
        {
            dynamic report = Week(type);
            Control view = report;
            report.BindData();
            int raised = 0;
            view.MouseUp += (sender, e) => raised++;

            Menu(view, "体温");
            // x = day 2 (84) + slot 3 (3 * 14) + half a slot, which is day 2 at hour 14. y 392 is
            // the 37 line.
            ClickChart(view, 84 + 3 * 14 + 7, 392);
            // While locked, picking a mode and clicking reports nothing.
            Assert.Equal(0, raised);

            Menu(view, "解除锁定");
            ClickChart(view, 84 + 3 * 14 + 7, 392);
            // Unlocking alone picks no mode, so the click is still not reported.
            Assert.Equal(0, raised);

            Menu(view, "体温");
            ClickChart(view, 84 + 3 * 14 + 7, 392);
            Assert.Equal(1, raised);
            // TimeValueInfo is read once. Later asserts use the same object, so the report updates
            // it in place.
            ValueInfo info = report.TimeValueInfo;
            Assert.Equal(new[] { "2026-12-02", "14", "37.1" }, new[] { info.Date, info.Time, info.Value });
            // ValueType 0 marks a value being added. Editing gives 1 and deleting -1.
            Assert.Equal(0, info.ValueType);

            Menu(view, "脉搏");
            // Day 7 at hour 2, 280 px above the bottom, on the pulse scale.
            ClickChart(view, 6 * 84 + 5, 602 - 280);
            Assert.Equal(new[] { "2026-12-07", "2", "102" }, new[] { info.Date, info.Time, info.Value });
            Assert.Equal(1, info.VatalType);

            Menu(view, "解除锁定");
            // A second press of the unlock item still leaves the click reported.
            ClickChart(view, 10, 392);
            Assert.Equal(2, raised);
        }

        [Theory, MemberData(nameof(AllReports))]
        public void Editing_ReportsAPickedSymbolInEditMode(Type type)
        {
            dynamic report = Week(type);
            Control view = report;
            report.AddPlusPoint("100", 3, "10");
            report.BindData();
            CtrlSymbol pulse = Symbols(view).Single();
            int raised = 0;
            view.MouseUp += (sender, e) => raised++;

            Menu(view, "解除锁定");
            Menu(view, "编辑");
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 7, 7, 0);
            // The press and release both go to the symbol, as a click on it would.
            Raise(pulse, "OnMouseDown", press);
            Raise(pulse, "OnMouseUp", press);

            Assert.Equal(1, raised);
            ValueInfo info = report.TimeValueInfo;
            Assert.Equal(new[] { "2026-12-03", "10", "102" }, new[] { info.Date, info.Time, info.Value });
            Assert.Equal(1, info.ValueType);
            Assert.Equal(1, info.VatalType);

            // The edit item toggles, so a second press leaves edit mode.
            Menu(view, "编辑");
            Assert.False(Chart(view).IsEdit);
        }

        [Theory, MemberData(nameof(AllReports))]
        public void SymbolDelete_RaisesSymbolDelClickOnlyWhenUnlocked(Type type)
        {
            dynamic report = Week(type);
            Control view = report;
            report.AddPlusPoint("96", 2, "6");
            report.BindData();
            CtrlSymbol pulse = Symbols(view).Single();
            int raised = 0;
            Action<object, EventArgs> count = (sender, e) => raised++;
            // The event's delegate type is not named here. The handler is bound through
            // reflection, which accepts any (object, EventArgs-derived) signature.
            System.Reflection.EventInfo symbolDelClick = view.GetType().GetEvent("SymbolDelClick");
            symbolDelClick.AddEventHandler(view, Delegate.CreateDelegate(symbolDelClick.EventHandlerType, count.Target, count.Method));

            pulse.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(0, raised);

            Menu(view, "解除锁定");
            pulse.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(1, raised);
            ValueInfo info = report.TimeValueInfo;
            Assert.Equal(new[] { "2026-12-02", "6", "96" }, new[] { info.Date, info.Time, info.Value });
            Assert.Equal(-1, info.ValueType);
            Assert.Equal(1, info.VatalType);
            // At report level the symbol is not flagged as deleted. The bare chart flags it (see
            // CtrlAnimalHeatTests).
            Assert.False(pulse.IsDelte);
        }

        [Fact]
        public void Report3_BindsAndClearsItsSecondChart()
        {
            AnimalHeatReport3 report = new AnimalHeatReport3();
            report.BindData();
            CtrlAnimalHeat second = Find<CtrlAnimalHeat>(report, "ctrlAnimalHeat2");
            // The second chart gets three TTQD series even with no data given.
            Assert.Equal("TTQD TTQD TTQD", string.Join(" ", second.DataSource.Select(s => s.ValueType)));

            report.ClearChartData();
            Assert.Empty(second.DataSource);
        }
    }
}
