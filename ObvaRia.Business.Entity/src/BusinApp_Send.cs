/*
 * Records one business transaction entry (Id) with its order (BusinAppId), business code and
 * wealth order sheet number. It adds a transaction date and time, a remark, the enabled flag and
 * audit timestamps. Every property is an auto-property marked DataMember, with no logic.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class BusinApp_Send
    {
         /// <summary>
        /// 业务交易流水标识
        /// </summary>
        [DataMember]
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// 业务订单标识
        /// </summary>
        [DataMember]
        public string BusinAppId
        {
            get;
            set;
        }

        /// <summary>
        /// 交易业务
        /// </summary>
        [DataMember]
        public string BusinessCode
        {
            get;
            set;
        }

        /// <summary>
        /// 理财订单编号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo
        {
            get;
            set;
        }

        /// <summary>
        /// 交易日期（O32回盘文件中交易日期）
        /// </summary>
        [DataMember]
        public DateTime TransactionDate
        {
            // TransactionDate and TransactionTime are two separate DateTime values. To get one
            // instant, take the date part of the first and the time of day of the second.
            get;
            set;
        }

        /// <summary>
        /// 交易时间（O32回盘文件中交易时间）
        /// </summary>
        [DataMember]
        public DateTime TransactionTime
        {
            get;
            set;
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark
        {
            get;
            set;
        }

        /// <summary>
        /// 1表示有效，0表示无效
        /// </summary>
        [DataMember]
        public int IsEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime
        {
            get;
            set;
        }
    }
}
