using System.Collections.Generic;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.Account;

namespace BrariNex.BusinessLogic.ProductManager.Entity
{
    /// <summary>
    /// 委托查询: 产品详情 - 账户信息
    /// </summary>
    public class Product_Ent_AccInfo
    {
        /// <summary>
        /// 证券账户信息
        /// </summary>
        public List<TrdAccountDetail> AccountDetailList { get; set; }

        /// <summary>
        /// TA账户
        /// </summary>
        public List<TAAccountDetail> TAAccountDetailList { get; set; }
    }
}
