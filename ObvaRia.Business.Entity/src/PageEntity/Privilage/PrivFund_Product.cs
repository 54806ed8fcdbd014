/*
 * Product node under a company, identified by three separate codes and a name. It holds its fund
 * codes and the share units that in turn hold portfolios.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 分级查询产品信息 - 产品
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_Product
    {
        /// <summary>
        /// 普通产品
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 机构产品编号
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string ExtProductCode { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// ProductCode, ExtProductCode and InvestProductCode are independent identifiers. None is
        /// derived from another in this type, so each must be filled on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestProductName { get; set; }

        /// <summary>
        /// 产品下基金代码列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// 产品下份额分类集合
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PrivFund_InvestUnit> InvestUnitList { get; set; }

        /// <summary>
        /// Both lists start empty so units and fund codes can be added directly. Deserialization
        /// bypasses this constructor and can leave them null.
        /// </summary>
        public PrivFund_Product()
        {
            this.FundCodeList = new List<string>();
            this.InvestUnitList = new List<PrivFund_InvestUnit>();
        }
    }
}
