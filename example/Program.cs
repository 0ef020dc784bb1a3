/*
 * Runs a demo window for one of the library's chart and report controls, picked by the first
 * command-line argument. Main builds a form, asks one of the factory helpers to create and fill
 * the chosen control, adds it, then starts the message loop. The helpers only use public setters
 * and Add calls on the controls. The report helpers always finish with BindData, after every value
 * has been added. The same fourteen readings (seven days, two a day) feed both report variants.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using UCAnimalHeat;
using ValueType = UCAnimalHeat.ValueType;

namespace Example
{
    /// <summary>
    /// The library's example host: it creates the control named on the command line (Form1,
    /// CtrlAnimalHeat, CtrlBreathe, AnimalHeatReport2, AnimalHeatReport or AnimalHeatReport3),
    /// fills it through its public calls with a few days of readings and shows it in a window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Only the first argument is read; any further arguments are ignored.
            string name = args.Length > 0 ? args[0] : "CtrlAnimalHeat";
            Application.EnableVisualStyles();
            // For Form1 the form itself is the demo, so its case adds nothing. Every other name
            // gets a plain auto-scrolling form titled with that name.
            Form form = name == "Form1" ? new Form1() : new Form { Text = name, AutoScroll = true };
            switch (name)
            {
                case "Form1":
                    break;
                case "CtrlAnimalHeat":
                    form.ClientSize = new Size(600, 620);
                    form.Controls.Add(CreateCtrlAnimalHeat());
                    break;
                case "CtrlBreathe":
                    form.ClientSize = new Size(600, 80);
                    // One strip per day, seven in all, laid out in a single row inside the
                    // 80-pixel-high client area.
                    for (int day = 1; day <= 7; day++)
                        form.Controls.Add(CreateCtrlBreathe(day));
                    break;
                case "AnimalHeatReport2":
                    form.ClientSize = new Size(760, 1120);
                    form.Controls.Add(CreateAnimalHeatReport2());
                    break;
                case "AnimalHeatReport":
                    form.ClientSize = new Size(760, 1040);
                    form.Controls.Add(FillAnimalHeatReport(new AnimalHeatReport()));
                    break;
                case "AnimalHeatReport3":
                    form.ClientSize = new Size(760, 1120);
                    form.Controls.Add(FillAnimalHeatReport(new AnimalHeatReport3()));
                    break;
                // An unknown name returns before Application.Run, so no window is shown and the
                // process ends after the error line.
                default:
                    Console.Error.WriteLine("unknown control: " + name);
                    return;
            }
            Application.Run(form);
        }

        /// <summary>
        /// The label joins the hour and the value; hour 16 with value 37.4 gives "16时:37.4". Each
        /// symbol is given a fixed 15×15 size.
        /// </summary>
        static CtrlSymbol Reading(ValueType valueType, SymbolType symbolType, decimal value, int day, int hour, Color color, LinkLine line)
        {
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValueType = valueType;
            symbol.SymbolType = symbolType;
            symbol.SymbolValue = value;
            symbol.InHospatalDays = day;
            symbol.Hour = hour;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = line;
            symbol.SymbolText = hour + "时:" + value;
            symbol.SetCtrlWidthHeight(15, 15);
            return symbol;
        }

        static CtrlAnimalHeat CreateCtrlAnimalHeat()
        {
            CtrlAnimalHeat chart = new CtrlAnimalHeat();
            chart.Location = new Point(4, 4);
            chart.Size = new Size(589, 603);
            // Six time columns per day. The grid is drawn after Times is assigned.
            chart.Times = new int[] { 4, 8, 12, 16, 20, 24 };
            chart.DrawBackgroundGrid();

            ListSymbolPoint heat = new ListSymbolPoint(ValueType.AnimalHeat);
            ListSymbolPoint pulse = new ListSymbolPoint(ValueType.Pulse);
            ListSymbolPoint breath = new ListSymbolPoint(ValueType.Breathe);
            LinkLine blue = new LinkLine(LinkType.Solid, Color.Blue);
            LinkLine red = new LinkLine(LinkType.Solid, Color.Red);
            LinkLine black = new LinkLine(LinkType.Solid, Color.Black);
            decimal[] temperatures = { 36.6M, 37.4M, 38.2M, 37.8M, 36.9M, 36.5M };
            decimal[] pulses = { 76, 88, 104, 96, 84, 72 };
            decimal[] breaths = { 18, 20, 24, 22, 18, 16 };
            int[] hours = { 8, 16, 8, 16, 8, 16 };
            for (int i = 0; i < temperatures.Length; i++)
            {
                // Integer division pairs the readings by day: i 0,1 give day 1, i 2,3 give day 2,
                // and i 4,5 give day 3. The hours array alternates 8 and 16 to match.
                int day = i / 2 + 1;
                heat.Add(Reading(ValueType.AnimalHeat, SymbolType.Fork, temperatures[i], day, hours[i], Color.Blue, blue));
                pulse.Add(Reading(ValueType.Pulse, SymbolType.CircleSolid, pulses[i], day, hours[i], Color.Red, red));
                breath.Add(Reading(ValueType.Breathe, SymbolType.CircleEmpty, breaths[i], day, hours[i], Color.Black, black));
            }
            // AddListPoint is called only after DataSource holds all three series. Each series has
            // its own symbol shape and line colour.
            chart.DataSource = new List<ListSymbolPoint> { heat, pulse, breath };
            chart.AddListPoint();

            // The In entry is on day 1 and the Operation entry on day 3, both drawn in red.
            chart.AddInHisTimeText(new List<InHisTimeInfo>
            {
                new InHisTimeInfo(InHisType.In, "10:30", 1, 1, false, false, false),
                new InHisTimeInfo(InHisType.Operation, "14:00", 3, 1, false, false, false),
            }, Color.Red, false, false);
            return chart;
        }

        static CtrlBreathe CreateCtrlBreathe(int day)
        {
            CtrlBreathe breathe = new CtrlBreathe();
            // Each strip is shifted by one control width per day. Day 3 starts at 4 + 2 × Width,
            // so the strips sit edge to edge.
            breathe.Location = new Point(4 + (day - 1) * breathe.Width, 4);
            // Day 3 goes through the MR fill. Other days get values keyed by the hour strings "8"
            // and "16"; day 2 gives 18 and 20.
            if (day == 3)
                breathe.FillContentWithMR("MR", 2, day, 8);
            else
                breathe.FillContent(new Dictionary<string, string> { { "8", (16 + day).ToString() }, { "16", (18 + day).ToString() } }, Color.Black);
            return breathe;
        }

        /// <summary>
        /// Thirteen row labels, the last two empty. Each AddSignsInfo call below passes thirteen
        /// values, one per label.
        /// </summary>
        static readonly string[] SignNames = { "大便次数", "尿量(ml)", "入量(ml)", "出量(ml)", "血压(mmHg)", "体重(kg)", "身高(cm)", "SPO2(%)", "皮试", "过敏药物", "疼痛评分", "", "" };
        /// <summary>
        /// Nine labels per scale. The first argument of each SetBase call matches its scale's first
        /// label: 34, 20 and 0.
        /// </summary>
        static readonly string[] HeatScale = { "34", "35", "36", "37", "38", "39", "40", "41", "42" };
        static readonly string[] PulseScale = { "20", "40", "60", "80", "100", "120", "140", "160", "180" };
        static readonly string[] BreathScale = { "0", "10", "20", "30", "40", "50", "60", "70", "80" };

        static AnimalHeatReport2 CreateAnimalHeatReport2()
        {
            AnimalHeatReport2 report = new AnimalHeatReport2();
            report.SetTitle("示 例 医 院", "体 温 单");
            report.SetPageCount(1);
            report.SetPatientInfo("张三", "内科", "2026-12-01", "12", "20261201");
            report.SetSymBolConfig(1);
            report.SetTimeSpan(new int[] { 2, 6, 10, 14, 18, 22 });
            report.SetSignConfig(SignNames);
            report.SetBaseAnimalHeat(34, 0.2M, HeatScale);
            report.SetBasePulse(20, 4, PulseScale);
            report.SetBaseBreath(0, 2, BreathScale);

            // Fourteen entries, indexed by i = (day − 1) × 2 + n. A few entries are non-numeric
            // text and are passed through unchanged.
            string[] temperatures = { "36.5", "37.2", "38.6", "不在", "38.1", "37.4", "36.8", "36.6", "36.7", "36.5", "34.8", "36.6", "36.9", "36.4" };
            string[] pulses = { "78", "84", "102", "96", "92", "86", "80", "76", "78", "74", "72", "76", "80", "74" };
            string[] breaths = { "18", "19", "22", "21", "20", "19", "18", "MR", "18", "17", "18", "18", "19", "18" };
            for (int day = 1; day <= 7; day++)
            {
                // The third argument is empty for days 1–3, then counts up: day 4 gives "1" and
                // day 7 gives "4".
                report.AddInspectInfo(new DateTime(2026, 12, day).ToString("yyyy-MM-dd"), day, day > 3 ? (day - 3).ToString() : "");
                for (int n = 0; n < 2; n++)
                {
                    int i = (day - 1) * 2 + n;
                    string hour = n == 0 ? "6" : "14";
                    // Only i == 2 (day 2, hour 6) passes −1; every other reading passes 0.
                    report.AddAnimalHeatPoint(temperatures[i], day, hour, i == 2 ? -1 : 0);
                    report.AddPlusPoint(pulses[i], day, hour);
                    report.AddBreathPoint(breaths[i], day, hour, 2);
                }
                // day % 3 cycles 1, 2, 0. The second value is 1200 + day × 50, so day 1 gives
                // 1250. Some fields are filled on only one day.
                report.AddSignsInfo((day % 3).ToString(), (1200 + day * 50).ToString(), "1500", "1300", "120/80", day == 1 ? "62" : "", day == 1 ? "170" : "", "98", day == 2 ? "青霉素(-)" : "", day == 1 ? "无" : "", "1+2", "", "");
            }
            // Points added after the loop fall on the same days the loop covers: day 2 at hour 18,
            // plus a heart rate at hour 14.
            report.AddAnimalHeatPoint("37.6", 2, "18", 1);
            report.AddHeartRatePoint("108", 2, "14");
            report.AddInHisTimeInfo("10:30", InHisType.In, 1);
            report.AddInHisTimeInfo("9:00", InHisType.Operation, 3);
            report.AddInHisTimeInfoWithNoTime("16:00", InHisType.TurnIn, 5);
            // BindData comes after every Add call, so all the points and sign rows are in place
            // first.
            report.BindData();
            return report;
        }

        /// <summary>
        /// AnimalHeatReport and AnimalHeatReport3 take the same calls.
        /// </summary>
        static Control FillAnimalHeatReport(dynamic report)
        {
            report.SetSymBolConfig(1);
            report.SetTimeSpan(new int[] { 2, 6, 10, 14, 18, 22 });
            report.SetSignConfig(SignNames);
            report.SetLeftTitle("出入量", 2, 3);
            report.SetBaseAnimalHeat(34, 0.2M, HeatScale);
            report.SetBasePulse(20, 4, PulseScale);
            report.SetBaseBreath(0, 2, BreathScale);
            report.SetNrsscoreVisible(true);
            report.SetOperationDateColor("1");

            string[] temperatures = { "36.5", "37.2", "38.6", "拒测", "38.1", "37.4", "36.8", "36.6", "36.7", "36.5", "34.8", "36.6", "36.9", "36.4" };
            string[] pulses = { "78", "84", "102", "96", "92", "86", "80", "76", "78", "74", "72", "76", "80", "74" };
            string[] breaths = { "18", "19", "22", "21", "20", "19", "18", "MR", "18", "17", "18", "18", "19", "18" };
            for (int day = 1; day <= 7; day++)
            {
                // AddDays(day) makes day 1 fall one day after the base date, unlike the direct
                // day-of-month used in CreateAnimalHeatReport2.
                report.AddInspectInfo(new DateTime(2026, 11, 27).AddDays(day).ToString("yyyy-MM-dd"), day, day > 3 ? (day - 3).ToString() : "");
                for (int n = 0; n < 2; n++)
                {
                    int i = (day - 1) * 2 + n;
                    string hour = n == 0 ? "6" : "14";
                    // The fifth argument is non-empty only for the second reading of day 5.
                    report.AddAnimalHeatPoint(temperatures[i], day, hour, i == 2 ? -1 : 0, n == 1 && day == 5 ? "口温" : "");
                    report.AddPlusPoint(pulses[i], day, hour);
                    report.AddBreathPoint(breaths[i], day, hour, 2);
                    // The score is n + day % 3: day 1 gives 1 and 2, and day 3 gives 0 and 1.
                    report.AddNrsscore(n + day % 3, day, hour, Color.Red, 0);
                }
                report.AddSignsInfo((day % 3).ToString(), (1200 + day * 50).ToString(), "1500", "1300", "120/80", day == 1 ? "62" : "", day == 1 ? "170" : "", "98", day == 2 ? "青霉素(-)" : "", day == 1 ? "无" : "", "1+2", "", "");
            }
            report.AddAnimalHeatPoint("37.6", 2, "18", 1, "");
            report.AddHeartRatePoint("108", 2, "14");
            report.AddInHisTimeInfo("10:30", InHisType.In, 1);
            report.AddInHisTimeInfo("9:00", InHisType.Operation, 3);
            report.AddInHisTimeInfoWithNoTime("16:00", InHisType.TurnIn, 5);
            report.BindData();
            // The dynamic report is converted to Control on return, at run time.
            return report;
        }
    }
}
