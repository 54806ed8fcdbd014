// Stand-in for the core service (ObvaRia.Business.Contract): not the real server. IPortfolioBag: the sub-accounts
// (portfolio bags) of the organisation, a sub-account's detail and scores, its positions weighted from the amounts
// held, and its profit over an interval computed from its daily net values (Pfl_SubAccountNav rows) against its
// benchmark. Each method has the name and parameters of its contract operation (Dispatcher finds it by them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;

namespace CoreService
{
    /// <summary>
    /// A day's net value of a sub-account and of its benchmark index (a table of the stand-in's store)
    /// </summary>
    public class Pfl_SubAccountNav
    {
        public string CustomerNo { get; set; }
        public string SubAccountNo { get; set; }
        public string IndexCode { get; set; }
        public DateTime NavDate { get; set; }
        public decimal Nav { get; set; }
        public decimal IndexNav { get; set; }
    }

    public partial class CoreOperations
    {
        #region IPortfolioBag

        /// <summary>
        /// The organisation's sub-accounts (of a manager when the request names one)
        /// </summary>
        public ResultInfo<List<Pfl_OrgSubAccountResp>> GetOrgSubAccounts(LoginUser loginUser, Pfl_OrgSubAccountReq pfl_OrgSubAccountReq)
        {
            string managerId = pfl_OrgSubAccountReq == null ? null : pfl_OrgSubAccountReq.ManagerId;
            return Results.Ok(_store.Table<Pfl_OrgSubAccountResp>().Where(p => p.IsEnabled == 1 && (string.IsNullOrEmpty(managerId) || p.ManagerId == managerId))
                .Select(Store.Copy).ToList());
        }

        public ResultInfo<Pfl_SubAccountDetailResp> GetSubAccountInfo(LoginUser loginUser, Pfl_SubAccountDetailReq pfl_SubAccountDetailReq)
        {
            Pfl_SubAccountDetailResp detail = SubAccount(pfl_SubAccountDetailReq.CustomerNo, pfl_SubAccountDetailReq.SubAccountNo);
            return detail == null ? Results.Fail<Pfl_SubAccountDetailResp>("子账户不存在") : Results.Ok(Store.Copy(detail));
        }

        /// <summary>
        /// A sub-account's indices per interval, with its detail (composite score) and evaluation
        /// </summary>
        public ResultInfo<Pfl_SubAccountScoreResp> GetSubAccountScore(LoginUser loginUser, Pfl_SubAccountScoreReq pfl_SubAccountScoreReq)
        {
            Pfl_SubAccountDetailResp detail = SubAccount(pfl_SubAccountScoreReq.CustomerNo, pfl_SubAccountScoreReq.SubAccountNo);
            Pfl_SubAccountScoreResp score = _store.Table<Pfl_SubAccountScoreResp>()
                .FirstOrDefault(p => p.CustomerNo == pfl_SubAccountScoreReq.CustomerNo && p.SubAccountNo == pfl_SubAccountScoreReq.SubAccountNo);
            if (detail == null || score == null)
            {
                return Results.Fail<Pfl_SubAccountScoreResp>("子账户评分不存在");
            }
            score = Store.Copy(score);
            score.SubAccountDetail = Store.Copy(detail);
            score.Evaluation = detail.Evaluation;
            return Results.Ok(score);
        }

        /// <summary>
        /// The positions of a sub-account on a day (the latest up to SearchDate, yyyy-MM-dd, when given): each
        /// fund's share of the amounts held, and the shares per fund class
        /// </summary>
        public ResultInfo<Pfl_PositioningDataResp> GetPositioningData(LoginUser loginUser, Pfl_PositioningDataReq pfl_PositioningDataReq)
        {
            DateTime until;
            bool bounded = DateTime.TryParse(pfl_PositioningDataReq.SearchDate, CultureInfo.InvariantCulture, DateTimeStyles.None, out until);
            Pfl_PositioningDataResp data = _store.Table<Pfl_PositioningDataResp>()
                .Where(p => p.CustomerNo == pfl_PositioningDataReq.CustomerNo && p.SubAccountNo == pfl_PositioningDataReq.SubAccountNo && (!bounded || p.SearchDate.Date <= until.Date))
                .OrderByDescending(p => p.SearchDate).FirstOrDefault();
            if (data == null)
            {
                return Results.Fail<Pfl_PositioningDataResp>("没有该子账户的持仓数据");
            }
            data = Store.Copy(data);
            decimal total = data.FundProportionData.Sum(p => HeldAmount(p.HoldAmount));
            data.FundProportionData.ForEach(p => p.Proportion = total == 0 ? 0 : Math.Round(HeldAmount(p.HoldAmount) / total, 4));
            data.ClassifyProportionData = data.FundProportionData.GroupBy(p => p.ClassifyCode).Select(g => new Pfl_ClassifyProportion
            {
                ClassifyCode = g.Key,
                ClassifyName = g.First().ClassifyName,
                Proportion = g.Sum(p => p.Proportion),
                TargetProportion = g.Sum(p => p.TargetProportion)
            }).ToList();
            return Results.Ok(data);
        }

        /// <summary>
        /// A sub-account's daily net values over an interval (IntervalType 1 week, 2 month, 3/4 three/six months,
        /// 5/6/7 one/two/three years, 8 this year, 9 since start) up to its latest value: each day's rise and the
        /// rise since the interval's first day, its own and its benchmark's
        /// </summary>
        public ResultInfo<Pfl_ProfitDetailResp> GetIntervalProfitDetail(LoginUser loginUser, Pfl_ProfitDetailReq pfl_ProfitDetailReq)
        {
            List<Pfl_SubAccountNav> navs = _store.Table<Pfl_SubAccountNav>()
                .Where(p => p.CustomerNo == pfl_ProfitDetailReq.CustomerNo && p.SubAccountNo == pfl_ProfitDetailReq.SubAccountNo).OrderBy(p => p.NavDate).ToList();
            if (navs.Count == 0)
            {
                return Results.Fail<Pfl_ProfitDetailResp>("没有该子账户的净值数据");
            }
            DateTime last = navs[navs.Count - 1].NavDate;
            int[] months = { 0, 0, 1, 3, 6, 12, 24, 36 };
            int type = pfl_ProfitDetailReq.IntervalType;
            DateTime from = type == 1 ? last.AddDays(-7) : type >= 2 && type <= 7 ? last.AddMonths(-months[type]) : type == 8 ? new DateTime(last.Year, 1, 1) : DateTime.MinValue;
            navs = navs.Where(p => p.NavDate >= from).ToList();
            Pfl_SubAccountNav first = navs[0];
            Pfl_ProfitDetailResp profit = new Pfl_ProfitDetailResp { IndexProfitCode = first.IndexCode };
            for (int i = 0; i < navs.Count; i++)
            {
                Pfl_Graph graph = new Pfl_Graph { NavDate = navs[i].NavDate };
                graph.AccountNav = new Pfl_Nav { NavDate = navs[i].NavDate, Nav = navs[i].Nav, TotalRate = Rise(navs[i].Nav, first.Nav), Rate = i == 0 ? (decimal?)null : Rise(navs[i].Nav, navs[i - 1].Nav) };
                graph.IndexNav = new Pfl_Nav { NavDate = navs[i].NavDate, Nav = navs[i].IndexNav, TotalRate = Rise(navs[i].IndexNav, first.IndexNav), Rate = i == 0 ? (decimal?)null : Rise(navs[i].IndexNav, navs[i - 1].IndexNav) };
                profit.GraphList.Add(graph);
            }
            profit.AccountProfitRate = profit.GraphList.Last().AccountNav.TotalRate;
            profit.IndexProfitRate = profit.GraphList.Last().IndexNav.TotalRate;
            profit.LatestIntervalList.Add(new Pfl_LatestIntervalIndex { IntervalType = type, ProfitRate = profit.AccountProfitRate.Value, IndexProfitRate = profit.IndexProfitRate });
            return Results.Ok(profit);
        }

        #endregion

        private Pfl_SubAccountDetailResp SubAccount(string customerNo, string subAccountNo)
        {
            return _store.Table<Pfl_SubAccountDetailResp>().FirstOrDefault(p => p.CustomerNo == customerNo && p.SubAccountNo == subAccountNo);
        }

        private static decimal HeldAmount(string amount)
        {
            decimal d;
            return decimal.TryParse(amount, NumberStyles.Number, CultureInfo.InvariantCulture, out d) ? d : 0;
        }

        private static decimal Rise(decimal nav, decimal from)
        {
            return from == 0 ? 0 : Math.Round(nav / from - 1, 6);
        }
    }
}
