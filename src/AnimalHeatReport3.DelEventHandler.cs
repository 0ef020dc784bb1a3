/*
 * Declares a delegate type nested in the AnimalHeatReport3 control, for handlers taking a sender
 * and EventArgs.
 */
#region

using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using UCAnimalHeat.Properties;
using UserControl = System.Windows.Forms.UserControl;

#endregion

namespace UCAnimalHeat
{
    public partial class AnimalHeatReport3 : UserControl
    {
        /// <summary>
        /// Its signature matches System.EventHandler, so any method taking object and EventArgs and
        /// returning void can be bound.
        /// </summary>
        public delegate void DelEventHandler(object sender, EventArgs e);
    }
}
