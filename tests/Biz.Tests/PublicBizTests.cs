/*
 * Tests for the public-information Biz classes against PublicInfoHandler, which answers four calls
 * with fixed data and records the date text and participant type it was asked with. Each test
 * hosts the handler through FakeService.Host for its using block and calls one Biz method. It then
 * checks how the codes, numbers and dates in the reply are turned into display text.
 */
using System;
using System.Collections.Generic;
using BrariNex.Biz.Public;
using BrariNex.Biz.Sys;
using BrariNex.Utility;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums;
using ObvaRia.Business.Entity.PageEntity;
using ObvaRia.Business.Entity.WCF;
using Xunit;

namespace Biz.Tests
{
    /// <summary>
    /// AskedType and AskedDate keep the last arguments of the participant and fund-value calls;
    /// they stay at their defaults until those calls are made.
    /// </summary>
    public class PublicInfoHandler
    {
        public ParticipantTypeEnum AskedType;
        public string AskedDate;

        public ResultInfo<List<SalesChannelInfo>> GetSalesChannelInfoByFundCode(string fundCode)
        {
            // T01 has classify 302 and two batch numbers, while D02 has classify 301 and none.
            // This gives the direct-mode filter and the missing-date case one row each.
            return new ResultInfo<List<SalesChannelInfo>>(new List<SalesChannelInfo>
            {
                new SalesChannelInfo { DistributorCode2 = "T01", DistributorName = "本方代销", ParticipantClassify = "302", BatchNoList = new List<string> { "20240305", "20240306" }, Value1 = 0.1m },
                new SalesChannelInfo { DistributorCode2 = "D02", DistributorName = "直销中心", ParticipantClassify = "301" }
            });
        }

        public ResultInfo<List<FundNavEx>> GetFundNavBasicInfo(string fundCode, string distributorCode2, string date)
        {
            AskedDate = date;
            return new ResultInfo<List<FundNavEx>>(new List<FundNavEx>
            {
                new FundNavEx { FundCode = fundCode, FundName2 = "示例货币A", FundType = "04", Nav = 1.23456m, FundStatus = "5", DefDividendMethod = "1",
                                CurrencyType = "156", ConvertStatus = "1", IsRedeemAll = "1", IPOStartDate = "20240101", MinBidsAmountByInst = 1000m }
            });
        }

        public ResultInfo<List<FirstLanding>> GetFirstLandingList(string companyId)
        {
            // A failed reply that still carries a one-item list, so the test can show that the
            // payload of a failure is not passed on.
            return new ResultInfo<List<FirstLanding>> { Succeed = false, Message = "无此机构", Result = new List<FirstLanding> { new FirstLanding() } };
        }

        public ResultInfo<List<Participant>> GetParticipantList(LoginUser loginUser, string condition, ParticipantTypeEnum participantType)
        {
            AskedType = participantType;
            return new ResultInfo<List<Participant>>(new List<Participant>
            {
                new Participant { ParticipantCode = "B01", ParticipantName = "示例银行", ParticipantClassify = "201" }
            });
        }
    }

    public class PublicBizTests
    {
        [Fact]
        public void AFailedLoginPageReplyIsReportedAsAFailure()
        {
            using (FakeService.Host<IPublicInfo>(new PublicInfoHandler()))
            {
                var result = Sys_Biz_FirstLanding.GetFirstLoginConfigSetting(new LoginUser { UserNO = "U001", CompanyId = "C0001" });
                Assert.Equal(ResultType.Fail, result.result);
                Assert.Equal("无此机构", result.message);
                // Data is null even though the reply's Result held one item.
                Assert.Null(result.data);
            }
        }

        [Fact]
        public void DirectModeKeepsOnlyTheHouseDistributor()
        {
            using (FakeService.Host<IPublicInfo>(new PublicInfoHandler()))
            {
                var all = Public_Biz_SalesOrg.GetSalesChannelInfoByFundCode("000001", 1);
                Assert.Equal(1, all.result);
                Assert.Equal(2, all.data.Count);
                // Full names are the name followed by the code in brackets. The first batch number
                // "20240305" becomes MarketDate "2024-03-05", and the whole list is reformatted
                // the same way. Classify 302 reads as 代销.
                Assert.Equal("本方代销(T01)", all.data[0].ParticipantFullName);
                Assert.Equal("2024-03-05", all.data[0].MarketDate);
                Assert.Equal(new[] { "2024-03-05", "2024-03-06" }, all.data[0].MarketDateList);
                Assert.Equal("代销", all.data[0].ParticipantType);
                Assert.Null(all.data[1].MarketDateList);

                var direct = Public_Biz_SalesOrg.GetSalesChannelInfoByFundCode("000001", 2);
                // Mode 2 keeps only T01, the classify 302 row, where mode 1 kept both.
                Assert.Equal("T01", Assert.Single(direct.data).ParticipantCode);
            }
        }

        [Fact]
        public void FundBasicInfoTurnsCodesIntoText()
        {
            var handler = new PublicInfoHandler();
            using (FakeService.Host<IPublicInfo>(handler))
            {
                var info = Public_Biz_SalesOrg.GetFundNavBasicInfo("000001", "T01", new DateTime(2024, 3, 5)).data;
                // The DateTime for 5 March 2024 is sent as the yyyyMMdd text "20240305".
                Assert.Equal("20240305", handler.AskedDate);
                Assert.Equal("示例货币A(000001)", info.FundFullName);
                Assert.Equal("货币型", info.FundTypeName);
                // 1.23456 is shown with four decimals, rounding to "1.2346". The minimum amount
                // 1000 gets two decimals, and the start date "20240101" gets dashes.
                Assert.Equal("1.2346", info.Nav);
                Assert.Equal("停止申购", info.FundState);
                Assert.Equal("现金分红", info.ShareWay);
                Assert.Equal("人民币", info.Currency);
                Assert.Equal("只可转入", info.ConvertStatus);
                Assert.Equal("是", info.IsRedeemAll);
                Assert.Equal("1000.00", info.FirstSGMinAmount);
                Assert.Equal("2024-01-01", info.FundCollectStartDate);
            }
        }

        [Fact]
        public void ParticipantsAreAskedForAllTypesAndNamedByClassify()
        {
            var handler = new PublicInfoHandler();
            using (FakeService.Host<IPublicInfo>(handler))
            {
                var result = Public_Biz_Participator.GetParticipantList(new LoginUser { UserNO = "U001" }, "示例");
                // The participant call is made with ParticipantTypeEnum.All, and classify 201 is
                // named 银行.
                Assert.Equal(ParticipantTypeEnum.All, handler.AskedType);
                Assert.Equal("银行", Assert.Single(result.data).ParticipantClassifyName);
            }
        }
    }
}
