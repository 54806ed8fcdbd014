/*
 * Records one TA clearing message for a date, TA and batch, with an action type, a clearing-end
 * flag, a state and counts of reconciliation records by kind. QsSowCount is described as Qs02Count
 * + Qs04Count + Qs05Count + Qs06Count; for example, 3 + 10 + 2 + 1 gives 16. The class does not
 * compute or check this total, so whoever fills the record must set it.
 */
using Dt.Base;
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Every property carries [DataMember], so the whole record travels through the data contract
    /// serializer. The codes ActionMode, IsClearEndFlag and State are held as decimals, not as
    /// ints.
    /// </summary>
    [Serializable]
    [DataContract(Namespace = DataConstant.DataNamespace)]
    public class ClearTaMessage
    {
        //ID
        [DataMember]
        public decimal ID { get; set; }
        //日期
        [DataMember]
        public string Date { get; set; }
        //TA编号
        [DataMember]
        public string TaNo { get; set; }
        //操作类型
        [DataMember]
        public string ActionType { get; set; }
        //操作类型(TYPE)
        [DataMember]
        public decimal ActionMode { get; set; }
        //清算结束标识
        [DataMember]
        public decimal IsClearEndFlag { get; set; }
        //批次号
        [DataMember]
        public string BatchNo { get; set; }
        //状态
        [DataMember]
        public decimal State { get; set; }
        //对账汇总数据QS02数目
        [DataMember]
        public decimal Qs02Count { get; set; }
        //对账确认数据QS04数目
        [DataMember]
        public decimal Qs04Count { get; set; }
        //对账分红数据QS05数目
        [DataMember]
        public decimal Qs05Count { get; set; }
        //对账费用数据QS06数目
        [DataMember]
        public decimal Qs06Count { get; set; }
        //数据个数QSOW数据合计QS02+QS04+QS05+QS06
        [DataMember]
        public decimal QsSowCount { get; set; }
        //CLEARID,QS02表的ID
        [DataMember]
        public decimal ClearID { get; set; }
        //备注
        [DataMember]
        public string Remark { get; set; }
        //创建时间
        [DataMember]
        public DateTime CreateTime { get; set; }
        //更新时间
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
