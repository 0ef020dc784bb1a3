/*
 * Bare host form; its constructor only builds the designer panel.
 */
using System.Windows.Forms;

namespace UCAnimalHeat
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
    }
}
