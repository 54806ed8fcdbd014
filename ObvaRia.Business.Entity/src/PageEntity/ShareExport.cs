using System;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    /// 导出支用户交易类型model
    /// </summary>
    public class ShareExport : ExportBase
    {
        /// <summary>
        /// 交易账户状态
        /// </summary>
        public string AccountState { get; set; }

        /// <summary>
        /// 分级类别
        /// </summary>
        public string ShareClass { get; set; }

        /// <summary>
        /// 确认总份额
        /// </summary>
        public Decimal TotalVol { get; set; }

        /// <summary>
        /// 可用份额
        /// </summary>
        public Decimal UnPaid { get; set; }

        /// <summary>
        /// 成本
        /// </summary>
        public Decimal Charge { get; set; }
    }

}
