/*
 * Share-unit node between a product and its portfolios, holding the unit's numeric ID, code, name,
 * fund codes and portfolio list. UnitID is an int, so an unset unit reads as 0 rather than null.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 分级查询产品信息 - 份额
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_InvestUnit
    {
        /// <summary>
        /// 份额ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int UnitID { get; set; }

        /// <summary>
        /// 份额代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 份额名称
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string UnitName { get; set; }

        /// <summary>
        /// 份额下基金代码列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// 份额下帐号类型集合
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PrivFund_Portfolio> PortfolioList { get; set; }

        /// <summary>
        /// Creates both lists empty for builders. This constructor does not run on deserialization,
        /// so a list missing from the payload stays null there.
        /// </summary>
        public PrivFund_InvestUnit()
        {
            this.FundCodeList = new List<string>();
            this.PortfolioList = new List<PrivFund_Portfolio>();
        }
    }
}
