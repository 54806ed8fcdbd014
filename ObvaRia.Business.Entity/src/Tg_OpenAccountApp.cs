using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This record links a customer number to an advisory account for one partner. CreateTime and
    /// UpdateTime are non-nullable, so an unset value serializes as DateTime.MinValue.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Tg_OpenAccountApp
    {
        ///<summary>
        ///客户账号
        ///</summary>
        [DataMember]
        public string CustomerNo { get; set; }

        ///<summary>
        ///投顾账户
        ///</summary>
        [DataMember]
        public string InvestConsultAccountId { get; set; }

        ///<summary>
        ///合作方
        ///</summary>
        [DataMember]
        public string Partner { get; set; }

        ///<summary>
        ///是否有效:1 有效，0 无效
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
