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
    /// CtrlAnimalHeat or CtrlBreathe), fills it through its public calls with a few days of
    /// readings and shows it in a window.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "CtrlAnimalHeat";
            Application.EnableVisualStyles();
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
                    for (int day = 1; day <= 7; day++)
                        form.Controls.Add(CreateCtrlBreathe(day));
                    break;
                default:
                    Console.Error.WriteLine("unknown control: " + name);
                    return;
            }
            Application.Run(form);
        }

        static CtrlSymbol Point(ValueType valueType, SymbolType symbolType, decimal value, int day, int hour, Color color, LinkLine line)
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
                int day = i / 2 + 1;
                heat.Add(Point(ValueType.AnimalHeat, SymbolType.Fork, temperatures[i], day, hours[i], Color.Blue, blue));
                pulse.Add(Point(ValueType.Pulse, SymbolType.CircleSolid, pulses[i], day, hours[i], Color.Red, red));
                breath.Add(Point(ValueType.Breathe, SymbolType.CircleEmpty, breaths[i], day, hours[i], Color.Black, black));
            }
            chart.DataSource = new List<ListSymbolPoint> { heat, pulse, breath };
            chart.AddListPoint();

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
            breathe.Location = new Point(4 + (day - 1) * breathe.Width, 4);
            if (day == 3)
                breathe.FillContentWithMR("MR", 2, day, 8);
            else
                breathe.FillContent(new Dictionary<string, string> { { "8", (16 + day).ToString() }, { "16", (18 + day).ToString() } }, Color.Black);
            return breathe;
        }
    }
}
