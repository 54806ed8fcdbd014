/*
 * These window settings are made in the base constructor, so they apply before a subclass's own
 * InitializeComponent, which may still change them.
 */
using System.Windows.Forms;

namespace BrariNex.FormPage.UControl
{
    /// <summary>
    /// 固定大小的对话框窗体：不能拉伸、最大化和最小化，在父窗体中间打开
    /// </summary>
    public class UC_FixedSizeForm : Form
    {
        public UC_FixedSizeForm()
        {
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
