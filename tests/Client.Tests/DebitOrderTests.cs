/*
 * Drives debit orders through Money_Biz_Query and BaseBiz._iBusinApply. One test generates an
 * order from the stored application dated 35 days back and takes it through an edit, two reviews
 * and a refused delete. The other enters an order by hand, refuses it at review and edits it back
 * to review. After every step, state is read back with GetDebitOrder or GetDebitOrderList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Biz.Money;
using BrariNex.BusinessLogic.LogicCommon.Biz;
using BrariNex.Entity.Money;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The debit orders of 010's Money_Frm_Index / Money_Frm_New through 002's Money_Biz_Query and the WCF channel
    /// to the core service stand-in: generated from audited applications (AS000101, a subscription dated 35 days
    /// back in the store, is left to this class), entered, edited, reviewed, audited, deleted.
    /// </summary>
    [Collection("CoreService")]
    public class DebitOrderTests
    {
        /// <summary>
        /// Logs in again on every call, sending the password as its MD5 hash.
        /// </summary>
        private static LoginUser Admin()
        {
            return Login_Biz_Index.Login("admin", Helper_String_Number.Md5("Admin@123")).data.LoginUser;
        }

        /// <summary>
        /// UpdateType "0" makes UpdateDebitOrder create the order, while edits set "1". All three
        /// dates are today, so lists for today find the order.
        /// </summary>
        private static Money_Ent_Query_DebitOrder NewOrder(string amount)
        {
            string today = DateTime.Today.ToString();
            return new Money_Ent_Query_DebitOrder
            {
                UpdateType = "0", OrderDate = today, TransferMoneyDate = today, ToAccountDate = today, Payee = "测试收款人", PayeeBank = "测试银行",
                PayeeAccount = "6222999900000001", TransferMoneyAmount = amount, Payer = "测试付款人", PayerBank = "测试银行", PayerAccount = "6222999900000002",
                PayeeLargePaySeriNo = "102100999001", Purpose = "测试划款"
            };
        }

        [Fact]
        public void GenerateEditReviewAuditThenTheOrderCannotBeDeleted()
        {
            LoginUser user = Admin();
            // The window is that single day, because only the application dated that day is
            // expected to produce an order.
            DateTime day = DateTime.Today.AddDays(-35);

            PageResultInfo<int> generated = Money_Biz_Query.GenerateDebitOrder(user, day, day);
            Assert.Equal(1, generated.data);
            // Generating for the same day again yields result 0, so an application gets only one
            // debit order.
            Assert.Equal(0, Money_Biz_Query.GenerateDebitOrder(user, day, day).result);
            // A range that ends on the order's day lists nothing, while a range ending the next
            // day lists it, so lists are queried up to the following day.
            Money_Ent_Query_DebitOrder order = Money_Biz_Query.GetDebitOrderList(user, day, day.AddDays(1)).data.Single();
            Assert.Empty(Money_Biz_Query.GetDebitOrderList(user, day.AddDays(-1), day).data);
            Assert.Equal("AS000101", order.InvestAppSheetNo);
            Assert.Equal("250000.00", order.TransferMoneyAmount);
            Assert.Equal("6222000000000901", order.PayeeAccount);
            // A generated order starts at the first review.
            Assert.Equal("待一级复核", order.OrderState);

            order.UpdateType = "1";
            order.TransferMoneyAmount = "240000";
            // The edited amount is kept and is later shown as 240000.00.
            Assert.Equal(1, Money_Biz_Query.UpdateDebitOrder(user, order).result);
            // AuditDebitOrder is called twice. The first call passes the first review and the
            // second passes the second review, after which the order is 正常.
            Assert.True(Money_Biz_Query.AuditDebitOrder(user, order.DebitOrderSerialNo, true).Succeed);
            Assert.Equal("待二级复核", Money_Biz_Query.GetDebitOrder(user, order.DebitOrderSerialNo).data.OrderState);
            Assert.True(Money_Biz_Query.AuditDebitOrder(user, order.DebitOrderSerialNo, true).Succeed);

            Money_Ent_Query_DebitOrder audited = Money_Biz_Query.GetDebitOrder(user, order.DebitOrderSerialNo).data;
            Assert.Equal("正常", audited.OrderState);
            Assert.Equal("240000.00", audited.TransferMoneyAmount);
            // An order that has passed both reviews cannot be deleted: result 0 with the server's
            // message.
            PageResultInfo<bool> deleted = Money_Biz_Query.DeleteDebitOrder(user, order.DebitOrderSerialNo);
            Assert.Equal(0, deleted.result);
            Assert.Equal("该划款指令已审核通过，不能删除", deleted.message);
        }

        [Fact]
        public void ReviewComesBeforeAuditAndARefusedOrderIsEditedBackToReview()
        {
            LoginUser user = Admin();
            // Counting before adding lets the test run against a store that already holds orders
            // for today.
            int before = Money_Biz_Query.GetDebitOrderList(user, DateTime.Today, DateTime.Today.AddDays(1)).data.Count;
            Assert.Equal(1, Money_Biz_Query.UpdateDebitOrder(user, NewOrder("1000")).result);
            // A zero amount is refused with a message and adds nothing, as the count check below
            // shows.
            Assert.Equal("划款金额必须大于0", Money_Biz_Query.UpdateDebitOrder(user, NewOrder("0")).message);
            List<Money_Ent_Query_DebitOrder> orders = Money_Biz_Query.GetDebitOrderList(user, DateTime.Today, DateTime.Today.AddDays(1)).data;
            Assert.Equal(before + 1, orders.Count);
            string serialNo = orders.First(p => p.Payee == "测试收款人" && p.OrderState == "待一级复核").DebitOrderSerialNo;

            // Auditing before the first review is refused, and the message names the serial
            // number.
            ResultInfo<bool> audit = BaseBiz._iBusinApply.AuditDebitOrderV2(user, serialNo, true);
            Assert.False(audit.Succeed);
            Assert.Equal("划款指令" + serialNo + "待一级复核，不能审核", audit.Message);
            // A refused review moves the order to 复核拒绝, and batch audit is then refused as well.
            Assert.True(BaseBiz._iBusinApply.ReviewDebitOrder(user, serialNo, false).Succeed);
            Money_Ent_Query_DebitOrder refused = Money_Biz_Query.GetDebitOrder(user, serialNo).data;
            Assert.Equal("复核拒绝", refused.OrderState);
            Assert.False(Money_Biz_Query.AuditBatchDebitOrders(user, new List<string> { serialNo }, true).Succeed);

            refused.UpdateType = "1";
            // Saving the refused order with UpdateType "1" puts it back to review, so the batch
            // review then succeeds.
            Assert.Equal(1, Money_Biz_Query.UpdateDebitOrder(user, refused).result);
            Assert.Equal(1, BaseBiz._iBusinApply.BatchReviewDebitOrder(user, new List<string> { serialNo }, true).Result);
            ResultInfo<List<DebitOrderInfo>> waiting = BaseBiz._iBusinApply.GetReviewAuditDebitOrderList(user, 3, DateTime.Today, DateTime.Today);
            // The reviewer's display name is recorded as the first reviewer.
            Assert.Equal("管理员", waiting.Result.Single(p => p.DebitOrderSerialNo == serialNo).FirstAduit);
            // An order that has passed only its first review can still be deleted, and after that
            // it is not found.
            Assert.True(Money_Biz_Query.DeleteDebitOrder(user, serialNo).data);
            Assert.Equal("划款指令不存在", Money_Biz_Query.GetDebitOrder(user, serialNo).message);
        }
    }
}
