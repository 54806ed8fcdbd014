using System.Collections.Generic;

namespace BrariNex.Entity.Trade
{
    /// <summary>
    /// A paged grid payload. total is the full count, and rows holds only the current page.
    /// </summary>
    public class Trade_Ent_O32ListData
    {
        /// <summary>
        /// 总数量
        /// </summary>
        public int total { get; set; }
        /// <summary>
        /// 列表数据
        /// </summary>
        public List<O32Item> rows { get; set; }

        /// <summary>
        /// guid
        /// </summary>
        public string guid { set; get; }
    }

    /// <summary>
    /// A summary of one imported file for the list. The counts and totals are display strings.
    /// </summary>
    public class O32Item
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        public string WorkDay { get; set; }


        /// <summary>
        /// 展示文件名 ShowFileName
        /// </summary>
        public string ShowFileName { get; set; }


        /// <summary>
        /// 展示文件名后缀 ShowFileNameExtension
        /// </summary>
        public string ShowFileNameExtension { get; set; }


        /// <summary>
        /// 操作人 OperatorName
        /// </summary>
        public string OperatorName { get; set; }

        /// <summary>
        /// 最近操作时间 LastOperatorTime
        /// </summary>
        public string LastOperatorTime { get; set; }
        /// <summary>
        /// 总数量 datacount
        /// </summary>
        public string Datacount { get; set; }
        /// <summary>
        /// 总金额  applicationamount
        /// </summary>
        public string ApplicationAmount { get; set; }
        /// <summary>
        /// 总份额  applicationvol
        /// </summary>
        public string ApplicationVol { get; set; }


        /// <summary>
        /// linkurl LINK URL
        /// </summary>
        public string Link { get; set; }
    }
}
