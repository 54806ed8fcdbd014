/*
 * Opens the trade information dialog with a trade type stored under its form key, runs OnLoad
 * directly, and returns the memo text it filled.
 */
using System;
using System.Collections.Generic;
using BrariNex.BusinessLogic.MainFormService;
using BrariNex.UI.TradeIndex;
using BrariNex.UI.UICommon.BasicForm;
using DevExpress.XtraEditors;
using Xunit;

namespace Views.Tests
{
    /// <summary>
    /// 015's 交易说明 (Trade_Frm_Information_Skin) as the manual order opens it.
    /// </summary>
    [Collection("Views")]
    public class TradeInformationTests
    {
        private static string Shown(string type)
        {
            TransferHelper.SetTransferData("Trade_Frm_Information_Skin", new Dictionary<string, object> { { "type", type } });
            using (var view = ViewHost.Create<BaseDialogForm>(typeof(Trade_Frm_Information_Skin), "Trade_Frm_Information_Skin"))
            {
                ViewHost.Call(view, "OnLoad", EventArgs.Empty);
                return ViewHost.Field<MemoEdit>(view, "txt_Information").Text;
            }
        }

        [Fact]
        public void TradeInformationExplainsTheChosenTrade()
        {
            // A known type gets its description; a type without one, such as 撤单, gets a fallback
            // sentence that names the type in 【】.
            Assert.StartsWith("卖出持有的基金份额。", Shown("基金赎回"));
            Assert.Equal("暂无【撤单】的交易说明", Shown("撤单"));
        }
    }
}
