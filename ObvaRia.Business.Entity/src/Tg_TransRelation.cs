using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This record maps a customer's direct-sale account to a custody account and a target account
    /// and distributor. The ids are all strings.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_TransRelation
    {
        /// <summary>
        /// Numeric row key. TgId in the same record is a string, so the two must not be mixed up.
        /// </summary>
        [DataMember]
        public int Id { get; set; }

        ///<summary>
        /// 托管策略ID
        ///</summary>
        [DataMember]
        public string TgId { get; set; }

        /// <summary>
        /// This member has no description. It is serialized alongside TgId.
        /// </summary>
        [DataMember]
        public string TgName { get; set; }

        ///<summary>
        /// 客户账户
        ///</summary>
        [DataMember]
        public string CustomerNo { get; set; }

        ///<summary>
        /// 投顾策略ID
        ///</summary>
        [DataMember]
        public string InvestConsultTactICsId { get; set; }

        ///<summary>
        ///直销交易账户ID
        ///</summary>
        [DataMember]
        public string ZxTransactionAccountID { get; set; }

        ///<summary>
        ///托管交易账户ID
        ///</summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        ///<summary>
        ///目标交易账户ID
        ///</summary>
        [DataMember]
        public string TargetTransactionAccountID { get; set; }

        ///<summary>
        /// 目标机构ID
        ///</summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }

        ///<summary>
        ///是否启用
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
