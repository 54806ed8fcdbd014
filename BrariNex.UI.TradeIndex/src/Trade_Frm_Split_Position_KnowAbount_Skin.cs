/*
 * Shows the split-position rules in a fixed-size dialog: one label holds RuleText, and one button,
 * which is also the accept button, closes it with DialogResult.OK.
 */
using System.Windows.Forms;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// 了解智能货币分仓: the rules the split page applies.
    /// </summary>
    public class Trade_Frm_Split_Position_KnowAbount_Skin : BaseDialogForm
    {
        /// <summary>
        /// Each \r\n ends a line in the label, and the doubled one leaves a blank line under the
        /// heading.
        /// </summary>
        internal const string RuleText =
            "智能货币分仓规则\r\n\r\n" +
            "1. 分仓金额范围为1元至100亿元。\r\n" +
            "2. 试分配按当前基金池把金额分到池内货币基金，结果按七日年化收益率从高到低排列。\r\n" +
            "3. 使用默认基金池时，可勾选设定基金数，指定分到1至20只基金。\r\n" +
            "4. 试分配结果中可删除基金，或修改单只基金的金额（不超过该基金日限额）。\r\n" +
            "5. 去下单后确认下单信息，每只基金提交一笔购买申请，等待复核。";

        private LabelControl lblRule;
        private SimpleButton btnOK;

        public Trade_Frm_Split_Position_KnowAbount_Skin()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblRule = new LabelControl();
            this.btnOK = new SimpleButton();
            this.lblRule.Location = new System.Drawing.Point(25, 20);
            this.lblRule.Name = "lblRule";
            this.lblRule.Size = new System.Drawing.Size(520, 170);
            this.lblRule.Text = RuleText;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(235, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 28);
            this.btnOK.Text = "知道了";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(570, 245);
            this.Controls.Add(this.lblRule);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Trade_Frm_Split_Position_KnowAbount_Skin";
            this.Text = "了解智能货币分仓";
        }
    }
}
