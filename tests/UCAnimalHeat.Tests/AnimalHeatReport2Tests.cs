using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UCAnimalHeat.Tests.ChartTestHelper;

namespace UCAnimalHeat.Tests
{
    public class AnimalHeatReport2Tests
    {
        static readonly int[] Hours = { 2, 6, 10, 14, 18, 22 };

        static CtrlAnimalHeat Chart(Control report)
        {
            return Find<CtrlAnimalHeat>(report, "ctrlAnimalHeat1");
        }

        static CtrlSymbol[] Symbols(Control report)
        {
            return Chart(report).Controls[0].Controls.OfType<CtrlSymbol>().ToArray();
        }

        static string[] Captions(Control report)
        {
            return Chart(report).Controls[0].Controls.OfType<Label>().Select(l => l.Text).ToArray();
        }

        static string Text(Control report, string name)
        {
            return Find<Control>(report, name).Text;
        }

        static AnimalHeatReport2 Week(string firstDate, int firstDay)
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetTimeSpan(Hours);
            DateTime date = DateTime.Parse(firstDate);
            for (int i = 0; i < 7; i++)
                report.AddInspectInfo(date.AddDays(i).ToString("yyyy-MM-dd"), firstDay + i, i > 2 ? (i - 2).ToString() : "");
            return report;
        }

        [Fact]
        public void SetTitlePageAndPatient_FillTheHeader()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetTitle("示例医院  ", "体温单 ");
            report.SetPageCount(3);
            report.SetPatientInfo("张三", "内科", "2026-12-01", "12", "20261201");

            Assert.Equal("示例医院", Text(report, "lbTitle"));
            Assert.Equal("体温单", report.SubTitle);
            Assert.Equal("3", Text(report, "lbPage"));
            Assert.Equal(new[] { "张三", "内科", "2026.12.01", "12", "20261201" }, new[] { "lbXM", "lbKB", "lbRYRQ", "lbBC", "lbZYH" }.Select(n => Text(report, n)));
            Assert.Equal("2026-12-01", report.PatientInfomation.AdmissionDate);
            // colorFlag 0 writes the page in black, 1 in DodgerBlue.
            Assert.Equal(new[] { Color.Black, Color.DodgerBlue }, new[] { Find<Control>(report, "lbTitle").ForeColor, Find<Control>(new AnimalHeatReport2(1), "lbTitle").ForeColor });
        }

        [Fact]
        public void SetTimeSpanAndSymbolScheme_ShapeTheTimeRowAndLaterPoints()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetTimeSpan(Hours);
            report.SetSymBolConfig(2);
            report.AddAnimalHeatPoint("37.5", 1, "6", 0);
            report.BindData();

            for (int day = 1; day <= 7; day++)
                Assert.Equal(new[] { "2", "6", "10", "14", "18", "22" }, Find<Control>(report, "ctrlTimeSpan" + day).Controls.Cast<Control>().Select(l => l.Text));
            Assert.Same(Hours, Chart(report).Times);
            CtrlSymbol point = Symbols(report).Single();
            Assert.Equal(SymbolType.CircleFork, point.SymbolType);
            Assert.Equal(14, point.Location.X);
        }

        [Fact]
        public void SetSignConfigAndScales_NameTheRowsAndScales()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetSignConfig(new[] { "大便次数", "尿量" });
            report.SetBaseAnimalHeat(35, 0.1M, new[] { "35", "35.5", "36", "36.5", "37", "37.5", "38", "38.5", "39" });
            report.SetBasePulse(40, 2, new[] { "40", "50", "60", "70", "80", "90", "100", "110", "120" });
            report.SetBaseBreath(10, 1, new[] { "10", "15", "20", "25", "30", "35", "40", "45", "50" });

            Assert.Equal("大便次数", Text(report, "lbSign0"));
            Assert.Equal("尿量", Text(report, "lbSign1"));
            CtrlAnimalHeat chart = Chart(report);
            Assert.Equal(new decimal[] { 35, 0.1M, 40, 2, 10, 1 }, new[] { chart.BaseAnimalHeat, chart.DetaAnimalHeat, chart.BasePulse, chart.DetaPulse, chart.BaseBreathe, chart.DetaBreathe });
            Assert.Equal("37°C", Text(report, "lbAnimal4"));
            Assert.Equal("39°C", Text(report, "lbAnimal8"));
            Assert.Equal("80", Text(report, "lbPulse4"));
            Assert.Equal("30", Text(report, "lbBreath4"));
        }

        [Fact]
        public void BindData_WritesTheDateRows()
        {
            AnimalHeatReport2 report = Week("2026-12-29", 1);
            report.BindData();

            Assert.Equal(new[] { "2026-12-29", "30", "31", "2027-01-01", "02", "03", "04" }, Enumerable.Range(1, 7).Select(d => Text(report, "lbRQ" + d)));
            Assert.Equal("2027-01-01", Find<Control>(report, "lbRQ4").Tag);
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7" }, Enumerable.Range(1, 7).Select(d => Text(report, "lbZYRS" + d)));
            Assert.Equal(new[] { "", "", "", "1", "2", "3", "4" }, Enumerable.Range(1, 7).Select(d => Text(report, "lbSSRS" + d)));
        }

        [Fact]
        public void BindData_ShortensDatesOnALaterWeek()
        {
            AnimalHeatReport2 report = Week("2026-11-28", 8);
            report.AddInspectInfo("2026-12-05", 0, "");
            report.BindData();

            Assert.Equal(new[] { "11-28", "29", "30", "12-01", "02", "03", "04" }, Enumerable.Range(1, 7).Select(d => Text(report, "lbRQ" + d)));

            AnimalHeatReport2 noDays = new AnimalHeatReport2();
            noDays.AddInspectInfo("2026-12-01", 0, "");
            noDays.BindData();
            Assert.Equal("", Text(noDays, "lbZYRS1"));
        }

        [Fact]
        public void AddPoints_ThenBindData_PlaceSymbolsOnTheChart()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetTimeSpan(Hours);
            report.AddAnimalHeatPoint("37.5", 1, "2", 0);
            report.AddAnimalHeatPoint("37.5", 1, "10", 0);
            report.AddAnimalHeatPoint("不在", 1, "14", 0);
            report.AddPlusPoint("100", 1, "2");
            report.AddHeartRatePoint("120", 1, "6");
            report.AddBreathPoint("20", 2, "2", 1);
            report.AddBreathPoint("MR", 2, "6", 3);
            report.BindData();

            ILookup<ValueType, CtrlSymbol> symbols = Symbols(report).ToLookup(s => s.SymbolValueType);
            Assert.Equal(7, symbols.Sum(g => g.Count()));
            CtrlSymbol[] heat = symbols[ValueType.AnimalHeat].OrderBy(s => s.Hour).ToArray();
            Assert.Equal(SymbolType.Fork, heat[0].SymbolType);
            Assert.Equal(new Point(0, 602 - 245 - 7), heat[0].Location);
            Assert.Equal(SymbolType.None, heat[2].SymbolType);
            Assert.Equal(new Point(42, 38 * 14), heat[2].Location);
            Assert.Equal(new Point(0, 602 - 280 - 7), symbols[ValueType.Pulse].Single().Location);
            Assert.Equal(SymbolType.CircleEmpty, symbols[ValueType.HeartRate].Single().SymbolType);
            CtrlSymbol[] breath = symbols[ValueType.Breathe].OrderBy(s => s.Hour).ToArray();
            Assert.Equal(new Point(84, 602 - 140 - 7), breath[0].Location);
            Assert.Equal(SymbolType.MR, breath[1].SymbolType);
            Assert.Equal(3, breath[1].MRDays);
            // The two temperatures are joined by a blue line.
            Assert.True(Tinted(Render(Chart(report).Controls[0]), 21, 357, Color.Blue));
        }

        [Fact]
        public void AddAnimalHeatPoint_PicksTheMarkForEachReading()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetTimeSpan(Hours);
            string[] values = { "请假", "拒测", "外出", "35", "38.6", "37.4", "37.2", "37.3", "37.1" };
            int[] types = { 0, 0, 0, 0, -1, 1, 2, 3, 4 };
            for (int i = 0; i < values.Length; i++)
                report.AddAnimalHeatPoint(values[i], i / 6 + 1, Hours[i % 6].ToString(), types[i]);
            report.BindData();

            CtrlSymbol[] symbols = Symbols(report);
            Assert.Equal("AskForLeave Reject Other Low CircleEmpty CircleEmpty Trangle CircleEmpty Trangle", string.Join(" ", symbols.Select(s => s.SymbolType)));
            Assert.Equal("AskForLeave Reject Other Low Up Down Checked NormalDown CheckUp", string.Join(" ", symbols.Select(s => s.SymbolHeatType)));
            Assert.Equal("外出", symbols[2].SymbolText);
            Assert.Equal(new[] { Color.Blue, Color.Red }, new[] { symbols[4].SymbolColor, symbols[5].SymbolColor });
            // NormalDown is drawn an hour before its reading.
            Assert.Equal(5, symbols[7].Hour);
        }

        [Fact]
        public void SchemeTwo_DrawsAFallBackToTheRiseAsItsLastMark()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetSymBolConfig(2);
            report.AddAnimalHeatPoint("38.5", 1, "14", -1);
            report.AddAnimalHeatPoint("38.5", 1, "15", 1);
            report.AddAnimalHeatPoint("34", 1, "18", 0);
            report.AddBreathPoint("20", 1, "14", 1);
            report.BindData();

            CtrlSymbol[] symbols = Symbols(report);
            Assert.Equal("CircleEmpty Last Low", string.Join(" ", symbols.Select(s => s.SymbolType)));
            Assert.Equal(Color.Cyan, symbols[0].SymbolColor);
            Assert.Equal(34M, symbols[2].SymbolValue);
        }

        [Fact]
        public void AddInHisTimeInfo_ThenBindData_WritesTheCaptions()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.AddInHisTimeInfo("10:30", InHisType.In, 1);
            report.AddInHisTimeInfoWithNoTime("16:00", InHisType.TurnIn, 3);
            report.BindData();

            Assert.Equal(new[] { "入院十时三十分", "转入" }, Captions(report));
        }

        [Fact]
        public void AddSignsInfo_ThenBindData_FillsTheSignTable()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.AddSignsInfo("1", "1200", "120/80", null, null, null, null, null, null, null, "1+2", null, "无");
            report.AddSignsInfo("2", "1300", null, null, null, null, null, null, null, null, null, null, null);
            report.BindData();

            Assert.Equal("1200", Text(report, "lbSignValue11"));
            Assert.Equal("120/80", Text(report, "lbSignValue21"));
            Assert.Equal("无", Text(report, "lbSignValue121"));
            Assert.Equal("1300", Text(report, "lbSignValue12"));
            Assert.Equal("", Text(report, "lbSignValue22"));
            Label plus = Find<Label>(report, "lbSignValue101");
            Assert.Equal("", plus.Text);
            Bitmap drawn = (Bitmap)plus.Image;
            Assert.Contains(Enumerable.Range(0, drawn.Width), x => Enumerable.Range(1, drawn.Height - 2).Any(y => Tinted(drawn, x, y, Color.Red)));
        }

        [Fact]
        public void ClearData_EmptiesTheWeek_AndASecondFillShowsOnlyItsData()
        {
            AnimalHeatReport2 report = Week("2026-12-01", 1);
            report.SetSignConfig(new[] { "大便次数" });
            report.AddAnimalHeatPoint("37.5", 1, "6", 0);
            report.AddBreathPoint("20", 1, "6", 1);
            report.AddInHisTimeInfo("10:30", InHisType.In, 1);
            report.AddSignsInfo("1+1", "1200", null, null, null, null, null, null, null, null, null, null, null);
            report.BindData();

            report.ClearData();
            Assert.Empty(Chart(report).Controls[0].Controls);
            Assert.Equal("", Text(report, "lbRQ1"));
            Assert.Null(Find<Control>(report, "lbRQ1").Tag);
            Assert.Equal("", Text(report, "lbSign0"));
            Assert.Null(Find<Label>(report, "lbSignValue01").Image);

            report.AddInspectInfo("2026-12-08", 8, "");
            report.AddPlusPoint("80", 8, "6");
            report.AddSignsInfo("3", null, null, null, null, null, null, null, null, null, null, null, null);
            report.BindData();
            Assert.Equal(ValueType.Pulse, Symbols(report).Single().SymbolValueType);
            Assert.Equal(new[] { "12-08", "" }, new[] { Text(report, "lbRQ1"), Text(report, "lbRQ2") });
            Assert.Equal(new[] { "3", "" }, new[] { Text(report, "lbSignValue01"), Text(report, "lbSignValue11") });
            Assert.Empty(Captions(report));
        }

        [Fact]
        public void ClearChartData_KeepsTheDatesAndSigns()
        {
            AnimalHeatReport2 report = Week("2026-12-01", 1);
            report.AddAnimalHeatPoint("37.5", 1, "6", 0);
            report.AddSignsInfo("1", null, null, null, null, null, null, null, null, null, null, null, null);
            report.SetSignConfig(new[] { "大便次数" });
            report.BindData();

            report.ClearChartData();
            report.BindChartData();
            Assert.Empty(Symbols(report));
            Assert.Equal("2026-12-01", Text(report, "lbRQ1"));
            Assert.Equal("1", Text(report, "lbSignValue01"));

            report.ClearSignlable();
            Assert.Equal("", Text(report, "lbSign0"));
        }

        [Fact]
        public void DateClick_RaisesOnDateClickWithThatDate()
        {
            AnimalHeatReport2 report = Week("2026-12-01", 1);
            report.BindData();
            string clicked = null;
            report.OnDateClick += (sender, e) => clicked = ((AnimalHeatReport2)sender).ClickDate;

            Raise(Find<Control>(report, "lbRQ5"), "OnClick", EventArgs.Empty);

            Assert.Equal("2026-12-05", clicked);
        }
    }
}
