/*
 * Shows a read-only explanation of one trade type in a dialog. On load it reads the "type" value
 * handed over through TransferHelper, shows it in the label, and looks it up in the static
 * Informations table to fill the memo. The form is exported through MEF under the name
 * "Trade_Frm_Information_Skin" with a NonShared policy, so every import gets a new instance. The
 * controls are created in InitializeComponent in the partial class, so they exist before OnLoad
 * runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.UICommon.BasicForm;

namespace BrariNex.UI.TradeIndex
{
    /// <summary>
    /// 交易说明: the rules of the trade type (or of 全额赎回 / 赎回提前到账) that the manual order passes as "type".
    /// </summary>
    [PartCreationPolicy(CreationPolicy.NonShared)]
    [Export("Trade_Frm_Information_Skin", typeof(BaseDialogForm))]
    public partial class Trade_Frm_Information_Skin : BaseDialogForm
    {
        /// <summary>
        /// 交易类型说明，键为下单页面传入的交易类型文本
        /// </summary>
        internal static readonly Dictionary<string, string> Informations = new Dictionary<string, string>
        {
            { "基金认购", "基金募集期内购买基金份额。\r\n1. 认购金额不得低于基金的最低认购金额；\r\n2. 认购份额在基金合同生效后由登记机构确认；\r\n3. 募集期内的认购申请不能撤销。" },
            { "基金申购", "基金成立后按申请日的基金净值购买基金份额。\r\n1. 交易日15:00前提交的申请按当日净值确认，15:00后按下一交易日净值确认；\r\n2. 申购费用从申购金额中扣除；\r\n3. 申购款项须在规定时间内划付至销售机构账户。" },
            { "基金赎回", "卖出持有的基金份额。\r\n1. 赎回份额不得超过可用份额；\r\n2. 交易日15:00前提交的申请按当日净值确认；\r\n3. 赎回款项在登记机构确认后划付至产品的银行账户。" },
            { "基金转换", "把持有的基金份额转换为同一基金公司旗下另一只基金的份额。\r\n1. 转出、转入基金须为同一登记机构；\r\n2. 转换按申请日两只基金的净值计算；\r\n3. 转换份额不得超过转出基金的可用份额。" },
            { "超级转换", "赎回一只基金的同时申购另一只基金，赎回款直接用于申购。\r\n1. 须同意《机构用户增值服务协议》；\r\n2. 转出、转入基金可以不是同一基金公司；\r\n3. 转入基金按赎回款到账日的净值确认。" },
            { "基金转托管-场外转场外", "把基金份额从本销售机构转到另一场外销售机构。\r\n1. 须填写对方销售机构代码、网点号及交易账号；\r\n2. 转托管期间份额不能赎回。" },
            { "基金转托管-场外转场内", "把基金份额从本销售机构转到证券交易所场内。\r\n1. 须填写对方席位号及深圳证券账户；\r\n2. 转托管期间份额不能赎回。" },
            { "修改分红方式", "修改持有基金的分红方式。\r\n1. 可选现金分红或红利再投资；\r\n2. 修改在登记机构确认后生效，对权益登记日前已确认的修改有效。" },
            { "全额赎回", "赎回持有的全部可用份额，赎回份额自动取该基金的可用份额，不可修改。" },
            { "赎回提前到账", "赎回款在确认前由销售机构垫付，提前划付至产品的银行账户。\r\n1. 仅部分货币基金支持；\r\n2. 提前到账额度以当日剩余额度为准。" }
        };

        public Trade_Frm_Information_Skin()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Convert.ToString turns a null transfer value into an empty string. This means
            // TryGetValue never gets a null key, which would throw, and an empty type simply gets
            // the fallback text.
            string type = Convert.ToString(TransferHelper.GetTransferData(this, "type", true));
            lbl_Type.Text = type;
            string text;
            // Keys must match the passed text exactly. For example, "基金赎回" shows its rules, but
            // "基金赎回 " with a trailing space shows "暂无【基金赎回 】的交易说明".
            txt_Information.Text = Informations.TryGetValue(type, out text) ? text : string.Format("暂无【{0}】的交易说明", type);
        }
    }
}
