/*
 * Daily summary of trade deal confirmations: a trading day, a total count, counts for four
 * confirmation states, and the applications that failed. Nothing here ties AllNum to the four
 * state counts, so code must not assume they add up to it. TradeErrorBusinApp is not initialized
 * and starts null.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    /* 描述：业务申请成交确认汇总*/
    public class TradeDealInfo
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime WorkDay { get; set; }

        /// <summary>
        /// 总数
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int AllNum { get; set; }

        /// <summary>
        /// 成交确认状态（已发送）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int WaitingNum { get; set; }

        /// <summary>
        /// 成交确认状态（成功）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int AcceptNum { get; set; }

        /// <summary>
        /// 成交确认状态（失败）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int FailedNum { get; set; }

        /// <summary>
        /// 成交确认状态（已撤销）
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int RevokeNum { get; set; }

        /// <summary>
        /// 成交确认失败的业务申请
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<BusinApp> TradeErrorBusinApp { get; set; }
    }
}
