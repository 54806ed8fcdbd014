/*
 * Links one fund code to a fund pool through FundPoolId and carries the fund's name, flags for
 * manual addition and enablement, and creation and update times as data members.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class FundPoolDetail
    {
        [DataMember]
        public string FundPoolId { set; get; }

        [DataMember]
        public string FundCode { set; get; }

        /// <summary>
        /// 报接展期 管理部基金池没有维护基金名称字段，所以加入了此字段
        /// </summary>
        [DataMember]
        public string FundName { set; get; }

        [DataMember]
        public int IsManualAdd { set; get; }

        [DataMember]
        public int IsEnabled { set; get; }

        [DataMember]
        public DateTime CreateTime { set; get; }

        [DataMember]
        public DateTime UpdateTime { set; get; }
    }
}
