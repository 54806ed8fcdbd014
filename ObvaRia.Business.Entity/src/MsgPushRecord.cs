/*
 * Data contract for one message-push bookkeeping row. It holds a decimal key, the push type, a
 * group code, the transaction date, the last full and last incremental push times, a running
 * record count, and creation and update times. It is marked both DataContract and Serializable and
 * has no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 信息推送记录表
    /// </summary>
    [DataContract()]
    [Serializable]
    public class MsgPushRecord
    {
        /// <summary>
        /// 主键id
        /// </summary>
        [DataMember()]
        public decimal ID
        {
            // The key is a decimal, not an integer type.
            get;
            set;
        }

        /// <summary>
        /// 推送类型
        /// </summary>
        [DataMember()]
        public string PushType
        {
            get;
            set;
        }

        /// <summary>
        /// 集团代码
        /// </summary>
        [DataMember()]
        public string InvestManagerCode
        {
            get;
            set;
        }

        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember()]
        public DateTime? TransactionDate
        {
            // This date and the two push times are nullable, so "no value" is stored as null.
            // CreateTime and UpdateTime are not nullable and fall back to DateTime.MinValue when
            // unset.
            get;
            set;
        }

        /// <summary>
        /// 最后一次全量推送时间
        /// </summary>
        [DataMember()]
        public DateTime? LastFullPushTime
        {
            get;
            set;
        }

        /// <summary>
        /// 最后一次增量推送时间
        /// </summary>
        [DataMember()]
        public DateTime? LastIncrePushTime
        {
            get;
            set;
        }

        /// <summary>
        /// 总回传记录数
        /// </summary>
        [DataMember()]
        public decimal TotalRecordCnt
        {
            // The count is a decimal as well, so it is not subject to int overflow.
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
    }     
}
