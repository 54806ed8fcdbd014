/*
 * Models a detail page: a title, one file-info record, a list of detail rows and a list of content
 * records. O32Detail is one row, with order, product, fund, business type and distributor data,
 * decimal amount and volume, the incoming fund of a conversion, and unit and portfolio data. Its
 * Disabled flag is derived from IsImport.
 */
using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    public class Trade_Ent_O32Detail
    {
        /// <summary>
        /// 网页标题
        /// </summary>
        public string HeadTitle { set; get; }

        /// <summary>
        /// The property has the same name as its type.
        /// </summary>
        public O32FileInfo O32FileInfo { set; get; }

        public List<O32Detail> O32DetailList { set; get; }

        public List<O32ContentInfo> O32ContentInfoList { set; get; }
    }

    public class O32Detail
    {
        public string Id { set; get; }

        public string WorkDay { set; get; }

        public string OrderCode { set; get; }

        public string ProductName { set; get; }

        public string InvestProductCode { set; get; }

        public string ProductCode { set; get; }

        public string ExtProductCode { set; get; }

        public string FundName { set; get; }

        public string FundCode { set; get; }

        public string BusinessCode { set; get; }

        public string BusinessType { set; get; }

        /// <summary>
        /// Amount and volume are decimals here, unlike the string amounts on the other row types.
        /// </summary>
        public decimal ApplicationAmount { set; get; }

        public decimal ApplicationVol { set; get; }

        public string DistributorName { set; get; }

        public string DistributorCode { set; get; }

        /// <summary>
        /// 转入基金代码
        /// </summary>
        public string InFundCode { set; get; }

        /// <summary>
        /// 转入基金名称
        /// </summary>
        public string InFundName { set; get; }

        /// <summary>
        /// The setter discards its value, so assigning Disabled, for example through a binder,
        /// changes nothing. The getter returns true only when IsImport is 1. A value of 0, 2 or any
        /// other number gives false.
        /// </summary>
        public bool Disabled 
        {
            get
            {
                if (IsImport == 1)
                {
                    return true;
                }
                return false;
            }
            set { }
        }
        /// <summary>
        /// Drives Disabled. Set this, not Disabled, to lock a row.
        /// </summary>
        public int IsImport { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// 组合单元代码
        /// </summary>
        public string UnitCode { set; get; }
        /// <summary>
        /// 组合单元名称
        /// </summary>
        public string UnitName { set; get; }
        /// <summary>
        /// 组合单元ID
        /// </summary>
        public int UnitId { set; get; }
        /// <summary>
        /// 组合代码
        /// </summary>
        public string PortfolioCode { set; get; }
        /// <summary>
        /// 组合名称
        /// </summary>
        public string PortfolioName { set; get; }
        /// <summary>
        /// 组合ID
        /// </summary>
        public int PortfolioId { set; get; }
        /// <summary>
        /// 组合单元名称
        /// </summary>
        public string UnitDisplay { set; get; }
        /// <summary>
        /// 组合名称
        /// </summary>
        public string PortfolioDisplay { set; get; }
    }
}
