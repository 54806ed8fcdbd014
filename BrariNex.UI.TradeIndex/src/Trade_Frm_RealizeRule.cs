/*
 * Shows Trade_Frm_Split_Position_KnowAbount_Skin.RuleText in a read-only rich text box that fills
 * the form. Changing that static field therefore changes what this form shows. Everything is set
 * up in the constructor, with no load step or data call.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// The split rules as a read-only document page (config isOpenInWord=true).
    /// </summary>
    public class Trade_Frm_RealizeRule : XtraForm
    {
        private RichTextBox rtbRule;

        public Trade_Frm_RealizeRule()
        {
            this.rtbRule = new RichTextBox();
            this.rtbRule.Dock = DockStyle.Fill;
            this.rtbRule.Name = "rtbRule";
            this.rtbRule.ReadOnly = true;
            this.rtbRule.Text = Trade_Frm_Split_Position_KnowAbount_Skin.RuleText;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Controls.Add(this.rtbRule);
            this.Name = "Trade_Frm_RealizeRule";
            this.Text = "智能货币分仓规则";
        }
    }
}
