using System.Collections.Generic;

namespace BrariNex.BusinessLogic.TradeManager.Entity
{
    /// <summary>
    /// Paged list data. total counts all records, while rows holds only the current page, so total
    /// can exceed rows.Count.
    /// </summary>
    public class Trade_Ent_O32ListData
    {
        //总记录数
        public int total { get; set; }

        public List<O32Item> rows { set; get; }

        public string guid { set; get; }
    }

    /// <summary>
    /// One imported O32 file summary. Counts and sums are text as shown.
    /// </summary>
    public class O32Item
    {
        public string WorkDay { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string ShowFileName { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string ShowFileNameExtension { get; set; }
        /// <summary>
        /// 导入人员
        /// </summary>
        public string OperatorName { get; set; }
        /// <summary>
        /// 导入时间
        /// </summary>
        public string LastOperatorTime { get; set; }
        /// <summary>
        /// 记录数
        /// </summary>
        public string Datacount { get; set; }
        /// <summary>
        /// 申请金额
        /// </summary>
        public string ApplicationAmount { get; set; }
        /// <summary>
        /// 申请份额
        /// </summary>
        public string ApplicationVol { get; set; }

        /// <summary>
        /// Free text for the row's link, filled by the producer.
        /// </summary>
        public string Link { get; set; }
    }
}
