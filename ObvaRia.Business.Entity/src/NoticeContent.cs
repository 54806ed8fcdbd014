using System;

namespace ObvaRia.Business.Entity  
{
    /// <summary>
    /// 通知结果集
    /// </summary>
    public class NoticeContent
    {
        /// <summary>
        /// 集团ID
        /// </summary>
        public string CompanyId
        {
            get;
            set;
        }
        /// <summary>
        /// 分公司名称
        /// </summary>
        public string CompanyName
        {
            get;
            set;
        }
        /// <summary>
        /// 交易日期
        /// </summary>
        public DateTime TransactionDate
        {
            get;
            set;
        }
        /// <summary>
        /// 数量
        /// </summary>
        public int Cnt
        {
            // Zero is both the default and a real count; an unset row cannot be told apart from an
            // empty one.
            get;
            set;
        }
    }
}
