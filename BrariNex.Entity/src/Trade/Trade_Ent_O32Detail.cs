using System.Collections.Generic;
using ObvaRia.Business.Entity;

namespace BrariNex.Entity.Trade
{
    /// <summary>
    /// An O32 file view that groups the file header, the parsed detail rows and the raw content
    /// lines.
    /// </summary>
    public class Trade_Ent_O32Detail
    {
        /// <summary>
        /// 更新或新索引的头部Title
        /// </summary>
        public string HeadTitle { get; set; }
        /// <summary>
        /// O32文件基本信息
        /// </summary>
        public O32FileInfo O32FileInfo { get; set; }
        /// <summary>
        /// O32文件的明细信息
        /// </summary>
        public List<O32Detail> O32DetailList { get; set; }
        /// <summary>
        /// O32文件的文本信息
        /// </summary>
        public List<O32ContentInfo> O32ContentInfoList { get; set; }
    }

    /// <summary>
    /// One imported O32 order line. Amount and volume are decimals here, unlike the string-based
    /// trade rows.
    /// </summary>
    public class O32Detail
    {
        public string Id { set; get; }
        /// <summary>
        /// 交易日期 workday
        /// </summary>
        public string WorkDay { set; get; }

        /// <summary>
        /// 委托单号  ordercode
        /// </summary>
        public string OrderCode { set; get; }

        /// <summary>
        /// 产品名称  productname
        /// </summary>
        public string ProductName { set; get; }

        /// <summary>
        /// 产品编号  InvestProductCode 
        /// </summary>
        public string InvestProductCode { set; get; }

        /// <summary>
        /// 产品份额备案代码  ProductFundCode 
        /// </summary>
        public string ProductFundCode { set; get; }
        /// <summary>
        /// 基金名称  fundname
        /// </summary>
        public string FundName { set; get; }

        /// <summary>
        /// 基金代码   fundcode
        /// </summary>
        public string FundCode { set; get; }

        /// <summary>
        /// 业务代码  businesscode
        /// </summary>
        public string BusinessCode { set; get; }

        /// <summary>
        /// 业务类型  businesstype
        /// </summary>
        public string BusinessType { set; get; }

        /// <summary>
        /// 申请金额  applicationamount
        /// </summary>
        public decimal ApplicationAmount { set; get; }

        /// <summary>
        /// 份额 applicationvol
        /// </summary>
        public decimal ApplicationVol { set; get; }

        /// <summary>
        /// 渠道名称 channelname distributorname
        /// </summary>
        public string DistributorName { set; get; }

        /// <summary>
        /// 渠道编号 channelcode distributorcode
        /// </summary>
        public string DistributorCode { set; get; }

        /// <summary>
        /// 是否禁用
        /// </summary>
        public bool Disabled
        {
            // The setter ignores the value, so Disabled always follows IsImport. Serializers that
            // assign Disabled leave no effect.
            set
            {
            }
            // The row is disabled only when IsImport is exactly 1. Any other value, including 0
            // and 2, leaves it enabled.
            get
            {
                //存量数据中
                if (this.IsImport == 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// 是否已导入
        /// </summary>
        public int IsImport { get; set; }

        /// <summary>
        /// 是否已选中
        /// </summary>
        public bool IsSelected { set; get; }

    }
}
