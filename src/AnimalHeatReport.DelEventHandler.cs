/*
 * Declares a delegate nested in AnimalHeatReport with the same signature as EventHandler.
 */
using System;

using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport : UserControl
    {
        public delegate void DelEventHandler(object sender, EventArgs e);
    }
}
