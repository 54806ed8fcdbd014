/*
 * Edits one sales-channel priority row the way the edit form saves it, then reads it back. The row
 * for fund 000001 and distributor 001 is fetched and written back with its display text in place
 * of the fund code and a new Value3. A fresh read must then show that Value3.
 */
using System.Linq;
using BrariNex.Biz.Sys;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The sales-channel priorities (002's Sys_Biz_FirstTransactionChannel) through the WCF channel to the core
    /// service stand-in, as 010's Sys_Frm_TradeChannel_Add edits them.
    /// </summary>
    [Collection("CoreService")]
    public class SalesChannelTests
    {
        [Fact]
        public void EditSavesTheFundAsTheListShowsIt()
        {
            LoginUser user = Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
            Sys_Ent_FirstTransactionChannel row = Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(user, "000001", "001").data.Single();
            Assert.Equal("示例货币市场基金A(000001)", row.FundCodeText);

            // FundCodeText, in the form name(code), is passed where the fund code goes, and the
            // update must still resolve the fund.
            PageResultInfo<bool> saved = Sys_Biz_FirstTransactionChannel.UpdateSalesChannelConfig(user, row.ID, row.FundCodeText, row.DistributorCode2, row.Value1, row.Value2, 0.3m);

            Assert.True(saved.data, saved.message);
            Assert.Equal(0.3m, Sys_Biz_FirstTransactionChannel.GetSalesChannelConfigList(user, "000001", "001").data.Single().Value3);
        }
    }
}
