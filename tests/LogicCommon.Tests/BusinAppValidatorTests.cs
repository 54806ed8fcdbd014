/*
 * Runs each business-application validator on a hand-built BusinApp or fund list and checks the
 * outcome. IsValid reports a hard failure, HasTip with TipMessage reports a warning the user may
 * go past, and Message holds the text shown. Each validator takes its input through the
 * constructor and reports only after Validate has been called.
 */
using System.Collections.Generic;
using BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;
using Xunit;

namespace LogicCommon.Tests
{
    public class BusinAppValidatorTests
    {
        [Fact]
        public void ZtgAcceptsAWholeShareWithATargetDistributor()
        {
            var result = new ZtgValidator(new BusinApp { BusinessCode = "0261", ApplicationVol = 100, TargetDistributorCode = "T02" }).Validate();

            Assert.True(result.IsValid);
        }

        [Fact]
        public void ZtgRejectsAFractionalShare()
        {
            var result = new ZtgValidator(new BusinApp { BusinessCode = "0261", ApplicationVol = 100.5m, TargetDistributorCode = "T02" }).Validate();

            Assert.False(result.IsValid);
            Assert.Equal("[设置转托管业务]申请份额只支持整数!", result.Message);
        }

        [Fact]
        public void ZtgBankTransferNeedsABranchCode()
        {
            // The same whole share under code 0262 still fails, because that code also needs a
            // branch code the application lacks.
            var result = new ZtgValidator(new BusinApp { BusinessCode = "0262", ApplicationVol = 100, TargetDistributorCode = "T02" }).Validate();

            Assert.False(result.IsValid);
            Assert.Equal("网点号不能为空", result.Message);
        }

        [Fact]
        public void T0T1TransferReportsBothTheShareAndTheMissingTargetFund()
        {
            // Validation carries on past the first failure: both the zero share count and the
            // missing target fund code end up in the one Message.
            var result = new T0T1TransferValidator(new BusinApp { ApplicationVol = 0 }).Validate();

            Assert.False(result.IsValid);
            Assert.Contains("申请份额无效！", result.Message);
            Assert.Contains("请输入转入目标基金编码！", result.Message);
        }

        [Fact]
        public void ObdevanWarnsOnT1TransferOfAnIcbcCustodiedProduct()
        {
            // The bank code has a trailing space, and the tip must still be raised with the code
            // as given.
            var validator = new OBDEVANValidator("536", new BankAccount { BankCode = "002 " });
            validator.Validate();

            Assert.True(validator.HasTip);
        }

        [Fact]
        public void ZDProductStopsOnAFundWithoutInfo()
        {
            // Target fund 000002 has no entry in the fund list. That makes the application
            // invalid, and the tip must name that code.
            var apps = new List<BusinApp> { new BusinApp { FundCode = "000001", CodeOfTargetFund = "000002" } };
            var funds = new List<PublicFundInfo> { new PublicFundInfo { FundCode = "000001", FundState = "0" } };
            var validator = new ZDProductValidator(apps, funds);
            validator.Validate();

            Assert.False(validator.IsValid);
            Assert.Contains("000002", validator.TipMessage);
        }

        [Fact]
        public void ZDProductAsksToConfirmAFundThatIsNotTrading()
        {
            var apps = new List<BusinApp> { new BusinApp { FundCode = "000001" } };
            // With fund state 5 the application stays valid, but a tip carrying the state name
            // asks the user to confirm.
            var funds = new List<PublicFundInfo> { new PublicFundInfo { FundCode = "000001", FundName = "示例货币", FundState = "5", FundStateName = "停止申购" } };
            var validator = new ZDProductValidator(apps, funds);
            validator.Validate();

            Assert.True(validator.IsValid);
            Assert.True(validator.HasTip);
            Assert.Contains("停止申购", validator.TipMessage);
        }
    }
}
