/*
 * Builds per-channel sales totals from grouped rows. SetSaleItemDetail takes a list of SalesSum
 * rows and fills the amount and fee properties by filtering rows on BusinessCode and summing one
 * column. Rows whose code is not "120", "122", "124" or "136" are ignored. DefDividEndMethodFee is
 * never set by SetSaleItemDetail. The channel code and name on the result are not read from the
 * rows either.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.PublicInfo
{
    /// <summary>
    /// 销售统计
    /// </summary>
    [Serializable]
    public class SalesStatisticsInfo
    {
        /// <summary>
        /// 销售渠道
        /// </summary>
        public string DistributorCode2 { get; set; }

        /// <summary>
        /// 销售渠道名称
        /// </summary>
        public string DistributorName { get; set; }

        /// <summary>
        /// 认购金额
        /// </summary>
        public decimal RgAmount { get; set; }

        /// <summary>
        /// 申购金额
        /// </summary>
        public decimal SgAmount { get; set; }

        /// <summary>
        /// 赎回金额
        /// </summary>
        public decimal ShAmount { get; set; }

        /// <summary>
        /// 认购费用
        /// </summary>
        public decimal RgFee { get; set; }

        /// <summary>
        /// 申购费用
        /// </summary>
        public decimal SgFee { get; set; }

        /// <summary>
        /// 赎回费用
        /// </summary>
        public decimal ShFee { get; set; }

        /// <summary>
        /// 转换补差费用
        /// </summary>
        public decimal ZhFee { get; set; }

        /// <summary>
        /// 默认分红费用
        /// </summary>
        public decimal DefDividEndMethodFee { get; set; }

        /// <summary>
        /// Example: two "122" rows with SumAmount 100 and 50 and SumChange 1 and 0.5 give SgAmount
        /// 150 and SgFee 1.5; an empty list leaves every total at 0.
        /// </summary>
        public void SetSaleItemDetail(List<SalesSum> lst)
        {
            RgAmount = Sum(lst, "120");
            RgFee = Sum(lst, "120", true);

            SgAmount = Sum(lst, "122");
            SgFee = Sum(lst, "122", true);

            ShAmount = Sum(lst, "124");
            ShFee = Sum(lst, "124", true);

            // The "136" total comes only from SumChargeFee, and there is no separate amount total
            // for that code.
            ZhFee = Sum(lst, "136");
        }

        /// <summary>
        /// Each call scans the whole list again, so a fill makes seven passes over it; a null list
        /// throws ArgumentNullException from Where.
        /// </summary>
        private decimal Sum(List<SalesSum> lst, string businCode, bool isFee = false)
        {           
            // Code "136" is checked first, so isFee has no effect for it.
            if (businCode == "136")
            {
                return lst.Where(p => p.BusinessCode == "136").Sum(p => p.SumChargeFee);
            }
            else
            {
                if (isFee)
                {
                    // When isFee is set, the fee total is taken from the SumChange column.
                    return lst.Where(p => p.BusinessCode == businCode).Sum(p => p.SumChange);
                }
                else
                {
                    // When isFee is not set, the amount total is taken from the SumAmount column.
                    return lst.Where(p => p.BusinessCode == businCode).Sum(p => p.SumAmount);
                }
            }
        }

    }

    /// <summary>
    /// 销售统计
    /// </summary>
    public class SalesSum
    {
        /// <summary>
        /// 销售渠道
        /// </summary>
        public string DistributorCode2 { get; set; }
                
        /// <summary>
        /// 业务类型
        /// </summary>
        public string BusinessCode { get; set; }

        /// <summary>
        /// 申请金额
        /// </summary>
        public decimal SumAmount { get; set; }

        /// <summary>
        /// 手续费
        /// </summary>
        public decimal SumChange { get; set; }

        /// <summary>
        /// 成功费用
        /// </summary>
        public decimal SumChargeFee { get; set; }
    }
}
