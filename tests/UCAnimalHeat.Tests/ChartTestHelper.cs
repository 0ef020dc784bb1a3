using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace UCAnimalHeat.Tests
{
    static class ChartTestHelper
    {
        /// <summary>A point built as the report controls build theirs.</summary>
        public static CtrlSymbol Symbol(ValueType valueType, SymbolType symbolType, decimal value, int day, int hour, Color color)
        {
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolValueType = valueType;
            symbol.SymbolType = symbolType;
            symbol.SymbolValue = value;
            symbol.InHospatalDays = day;
            symbol.Hour = hour;
            symbol.SymbolColor = color;
            symbol.SymboLinkLine = new LinkLine(LinkType.Solid, color);
            symbol.SetCtrlWidthHeight(15, 15);
            return symbol;
        }

        /// <summary>Raises a control's event as a user's input would, through its On... method.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static Bitmap Render(Control control)
        {
            Bitmap bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
            return bitmap;
        }

        /// <summary>Whether the pixel at (x, y) or one row off leans to red or to blue.</summary>
        public static bool Tinted(Bitmap bitmap, int x, int y, Color color)
        {
            for (int row = y - 1; row <= y + 1; row++)
            {
                Color p = bitmap.GetPixel(x, row);
                int lean = color == Color.Red ? p.R - Math.Max(p.G, p.B) : p.B - Math.Max(p.R, p.G);
                if (p.A > 0 && lean > 60)
                    return true;
            }
            return false;
        }

        public static bool IsColor(Color pixel, Color expected)
        {
            return pixel.R == expected.R && pixel.G == expected.G && pixel.B == expected.B;
        }

        /// <summary>Whether the pixel at (x, y) or one row off is dark.</summary>
        public static bool Dark(Bitmap bitmap, int x, int y)
        {
            for (int row = y - 1; row <= y + 1; row++)
            {
                Color p = bitmap.GetPixel(x, row);
                if (p.A > 0 && p.R < 110 && p.G < 110 && p.B < 110)
                    return true;
            }
            return false;
        }
    }
}
