/*
 * Tests for the single chart symbol. Every SymbolType is rendered, and the test checks that the
 * symbol either draws a red or blue shape or shows a text label, with the expected text for the
 * text-only types. A separate check confirms that the combined mark draws in both red and blue,
 * whatever colour the symbol is given.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static UCAnimalHeat.Tests.ChartTestHelper;

namespace UCAnimalHeat.Tests
{
    public class CtrlSymbolTests
    {
        [Fact]
        public void EachSymbolTypeDrawsItsMark()
        {
            foreach (SymbolType type in Enum.GetValues(typeof(SymbolType)))
            {
                CtrlSymbol symbol = Symbol(ValueType.AnimalHeat, type, 37, 1, 4, Color.Blue);
                symbol.SymbolText = "外出";
                symbol.MRDays = 2;
                if (type == SymbolType.MR)
                {
                    // The MR type is drawn in a wider 29 by 14 box. It needs both the control size
                    // and SymbolWidth set.
                    symbol.SetCtrlWidthHeight(29, 14);
                    symbol.SymbolWidth = 28;
                }
                // Rendering twice means a label added on every paint would show up as doubled
                // text.
                Render(symbol);
                Bitmap drawn = Render(symbol);
                // The y range leaves out the first and last rows because Tinted also samples the
                // row above and the row below.
                bool marked = Enumerable.Range(0, drawn.Width).Any(x => Enumerable.Range(1, drawn.Height - 2).Any(y => Tinted(drawn, x, y, Color.Blue) || Tinted(drawn, x, y, Color.Red)));
                string text = string.Join("", symbol.Controls.OfType<Label>().Select(l => l.Text));
                switch (type)
                {
                    case SymbolType.None: Assert.Equal("不在", text); break;
                    case SymbolType.Low: Assert.Equal("不升", text); break;
                    case SymbolType.Reject: Assert.Equal("拒测", text); break;
                    case SymbolType.AskForLeave: Assert.Equal("请假", text); break;
                    case SymbolType.Other: Assert.Equal("外出", text); break;
                    case SymbolType.Clear: Assert.False(marked, type.ToString()); break;
                    case SymbolType.CircleForkTrange: break; // no code sets it, and it has no shape of its own
                    default: Assert.True(marked && text == "", type.ToString()); break;
                }
            }
        }

        [Fact]
        public void CombinedMarkKeepsItsOwnColours()
        {
            CtrlSymbol symbol = Symbol(ValueType.AnimalHeat, SymbolType.CircleFork1, 37, 1, 4, Color.Black);
            Bitmap drawn = Render(symbol);
            bool red = false, blue = false;
            for (int x = 0; x < drawn.Width; x++)
                for (int y = 1; y < drawn.Height - 1; y++)
                {
                    red |= Tinted(drawn, x, y, Color.Red);
                    blue |= Tinted(drawn, x, y, Color.Blue);
                }
            // The symbol was given black, yet both tints must appear, so the combined mark uses
            // colours of its own.
            Assert.True(red && blue);
        }
    }
}
