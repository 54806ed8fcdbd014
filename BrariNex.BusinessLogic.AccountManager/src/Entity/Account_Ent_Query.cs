/*
 * Holds account query results: a container with a list of result rows, and a row type that also
 * builds display text for its fund unit and portfolio. UnitDisp and PortfolioDisp follow the same
 * rule. When the id is 100 they return the name alone. Otherwise they return "Name(Code)" if
 * either part is set, and an empty string if neither is.
 */
using System.Collections.Generic;


namespace BrariNex.BusinessLogic.AccountManager.Entity
{
    /// <summary>
    /// 开户查询实体
    /// </summary>
    public class Account_Ent_Change_Query
    {
        /// <summary>
        /// 查询结果列表
        /// </summary>
        public List<Account_Ent_Change_Query_SearchData> SearchDataList { get; set; }

    }
    /// <summary>
    /// 开户查询结果
    /// </summary>
    public class Account_Ent_Change_Query_SearchData
    {
        /// <summary>
        /// 更新时间
        /// </summary>
        public string UpdateTime { get; set; }

        /// <summary>
        /// 姓名
        /// </summary>
        public string InvestorName { get; set; }

        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessDisplay { get; set; }

        /// <summary>
        /// 审核状态
        /// </summary>
        public string AuditStateDisplay { get; set; }

        /// <summary>
        /// 申请单号
        /// </summary>
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 资金帐户单元
        /// </summary>
        public int UnitId { get; set; }

        /// <summary>
        /// T+0组合
        /// </summary>
        public int PortfolioId { get; set; }

        /// <summary>
        /// 资金账户单元代码
        /// </summary>
        public string UnitCode { get; set; }

        /// <summary>
        /// T+0组合代码
        /// </summary>
        public string PortfolioCode { get; set; }

        /// <summary>
        /// 资金帐户单元名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// T+0组合名称
        /// </summary>
        public string PortfolioName { get; set; }

        /// <summary>
        /// 资金帐户单元名称和资金账户单元编号：名称（编号）
        /// </summary>
        public string UnitDisp
        {
            get
            {
                // An id of 100 short-circuits to the bare name and ignores UnitCode, so the result
                // may be null if UnitName is null.
                if (this.UnitId == 100)
                {
                    return this.UnitName;
                }
                else if (!string.IsNullOrEmpty(UnitCode) ||
                  !string.IsNullOrEmpty(UnitName))
                {
                    // This branch is reached when only one part is set as well. For example,
                    // UnitName "A" with a null UnitCode gives "A()", because string.Format renders
                    // null as empty.
                    return string.Format("{0}({1})", UnitName, UnitCode);
                }
                else
                {
                    // With neither code nor name set, the result is an empty string rather than
                    // "()".
                    return string.Empty;
                }

            }
        }

        /// <summary>
        /// T+0组合名称和T+0组合编号：名称（编号）
        /// </summary>
        public string PortfolioDisp
        {
            get
            {
                // As with UnitDisp, an id of 100 yields only the portfolio name, which may be
                // null.
                if (this.PortfolioId == 100)
                {
                    return this.PortfolioName;
                }
                else if (!string.IsNullOrEmpty(PortfolioCode) ||
                  !string.IsNullOrEmpty(PortfolioName))
                {
                    // With PortfolioName "P" and PortfolioCode "7" the result is "P(7)". A missing
                    // part leaves an empty slot, as in "(7)".
                    return string.Format("{0}({1})", PortfolioName, PortfolioCode);
                }
                else
                {
                    // Both parts empty gives an empty string.
                    return string.Empty;
                }
            }
        }
    }
}
