/*
 * Makes a TextBox fill its container by docking it right after designer initialization.
 */
using System.Windows.Forms;


namespace BrariNex.FormPage.UControl
{
    public partial class UC_TableLayout_TextBox : TextBox
    {
        public UC_TableLayout_TextBox()
        {
          
            InitializeComponent();

            Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
