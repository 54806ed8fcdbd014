/*
 * Response for the online product screen, bundling the current user's product record, the product
 * itself and its list of share units.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Entity.PageEntity.O3Info;
using ObvaRia.Business.Entity.Ysstech;

namespace ObvaRia.Business.Entity.PageEntity.SalesClient
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    /// <summary>
    /// 在线投产返回产品详细信息
    /// </summary>
    public class SalesClient_Ent_ResProduct
    {
        /// <summary>
        /// 当前用户的某一产品记录
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public ProductApp ProductApp { get; set; }
        /// <summary>
        /// 产品信息
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public Product Product { get; set; }

        /// <summary>
        /// 份额分类信息
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<InvestmentUnitModel> InvestmentUnitList { get; set; } 
       
        /// <summary>
        /// Builds all three members up front, so callers get empty objects instead of nulls.
        /// DataContractSerializer creates instances without running this constructor, so a payload
        /// lacking a member still leaves that member null.
        /// </summary>
        public SalesClient_Ent_ResProduct()
        {
            this.ProductApp = new ProductApp();
            this.Product = new Product();
            InvestmentUnitList = new List<InvestmentUnitModel>();
        }
    }
}
