/*
 * Checks that making a 15 by 15 solid red circle symbol transparent clips its region to the drawn
 * circle.
 */
using System.Drawing;
using Xunit;

namespace UCAnimalHeat.Tests
{
    public class SetControlTransparentTests
    {
        [Fact]
        public void SetPictureBoxTransparent_KeepsOnlyTheDrawnPixels()
        {
            CtrlSymbol symbol = new CtrlSymbol();
            symbol.SymbolType = SymbolType.CircleSolid;
            symbol.SymbolColor = Color.Red;
            symbol.SetCtrlWidthHeight(15, 15);

            SetControlTransparent.SetPictureBoxTransparent(symbol);

            Assert.True(symbol.Region.IsVisible(7, 7));
            // The centre (7,7) stays visible, while the corners (0,0) and (14,14) lie outside the
            // circle and must be cut away.
            Assert.False(symbol.Region.IsVisible(0, 0));
            Assert.False(symbol.Region.IsVisible(14, 14));
        }
    }
}
