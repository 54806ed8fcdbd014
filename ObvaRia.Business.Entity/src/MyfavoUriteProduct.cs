/*
 * Data contract linking a customer (company ID, user number and nickname) to a saved product code.
 * It also holds enabled and deleted markers and creation and update times, is marked DataContract
 * and Serializable, and contains no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 我的收藏的产品信息
    /// </summary>
    [DataContract()]
    [Serializable]
    public class MyfavoUriteProduct
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember()]
        public string CompanyId
        {
            get;
            set;
        }

        /// <summary>
        /// 会员编号
        /// </summary>
        [DataMember()]
        public string UserNo
        {
            get;
            set;
        }

        /// <summary>
        /// 产品编号
        /// </summary>
        [DataMember()]
        public string ProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// 客户昵称
        /// </summary>
        [DataMember()]
        public string InvestorName
        {
            get;
            set;
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        [DataMember()]
        public int IsEnabled
        {
            // Unlike the bool flags on FinancialProductAgreement, IsEnabled and IsDel here are
            // ints. Any value is accepted and both default to 0, so the meaning of each number is
            // decided by the code that reads them.
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember()]
        public DateTime CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DataMember()]
        public DateTime UpdateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 是否删除
        /// </summary>
        [DataMember()]
        public int IsDel
        {
            get;
            set;
        }
    }     
}
