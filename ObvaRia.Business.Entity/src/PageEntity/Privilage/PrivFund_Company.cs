/*
 * Top node of a tree describing what a company can see. The company holds its own fund codes, plus
 * its investment groups, other users and products. Each of these nests further lists, down through
 * share units to portfolios. The constructor creates every list empty, so code that builds the
 * tree can call Add without null checks.
 */
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.SalesClient;
using ObvaRia.Business.Entity.PageEntity.TradeInfo;
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    /// <summary>
    /// 分级查询产品信息 - 公司
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class PrivFund_Company
    {
        /// <summary>
        /// 公司ID
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string CompanyID { get; set; }

        /// <summary>
        /// 公司下基金代码列表
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<string> FundCodeList { get; set; }

        /// <summary>
        /// 公司下投资组集合
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PrivFund_InvestGroup> InvestGroupList { get; set; }

        /// <summary>
        /// 公司下其他用户集合
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PrivFund_User> UserList { get; set; }

        /// <summary>
        /// Products hang below the company. Each product holds share units, and each unit holds
        /// portfolios.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<PrivFund_Product> ProductList { get; set; }

        /// <summary>
        /// Only new-ing the object runs this. DataContractSerializer and formatter-based
        /// deserialization create instances without calling the constructor, so a list absent from
        /// the payload comes back null.
        /// </summary>
        public PrivFund_Company()
        {
            this.FundCodeList = new List<string>();
            this.InvestGroupList = new List<PrivFund_InvestGroup>();
            this.UserList = new List<PrivFund_User>();
            this.ProductList = new List<PrivFund_Product>();
        }
    }
}
