/*
 * Makes a Label stretch across its cell by anchoring it to both the left and right edges.
 */
using System.Windows.Forms;

namespace BrariNex.FormPage.UControl
{
    public partial class UC_TableLayoutLabel : Label
    {
        public UC_TableLayoutLabel()
        {
            InitializeComponent();
            this.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        }

    }
}
