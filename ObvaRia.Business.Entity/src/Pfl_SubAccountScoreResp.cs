/*
 * Bundles a customer's sub-account number, its list of per-interval indexes, a nested detail
 * object and an evaluation text into one data contract. Its constructor pre-fills the list and the
 * detail, so a newly built instance starts with neither of them null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 卖家详情返回对象
    /// </summary>
    [DataContract]
    public class Pfl_SubAccountScoreResp
    {  
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 子账号
        /// </summary>
        [DataMember]
        public string SubAccountNo { get; set; }

        /// <summary>
        /// 区间指标信息列表
        /// </summary>
        [DataMember]
        public List<Pfl_SubIntervalIndex> SubIntervalIndexList { get; set; }

        /// <summary>
        /// 子账户详情 
        /// </summary>
        [DataMember]
        public Pfl_SubAccountDetailResp SubAccountDetail { get; set; }
        /// <summary>
        /// 评语
        /// </summary>
        [DataMember]
        public string Evaluation { get; set; }


        /// <summary>
        /// DataContractSerializer does not run this constructor when it deserializes, so any of
        /// these members missing from the incoming data stay null.
        /// </summary>
        public Pfl_SubAccountScoreResp()
        {
            this.SubAccountDetail = new Pfl_SubAccountDetailResp();
            this.SubIntervalIndexList = new List<Pfl_SubIntervalIndex>();
        }
    }
}
