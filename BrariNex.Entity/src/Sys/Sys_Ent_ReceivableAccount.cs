namespace BrariNex.Entity.Sys
{
    /// <summary>
    /// A receiving bank account for a participant. IsDefault is the boolean and IsDefaultDesc is
    /// its display text, which the caller sets separately. LargePayNum is a string, not a number.
    /// </summary>
    public class Sys_Ent_ReceivableAccount
    {
        /// <summary>
        /// 账户所在省份
        /// </summary>
        public string Province { get; set; }
        /// <summary>
        /// 账户所在城市
        /// </summary>
        public string City { get; set; }
        /// <summary>
        /// 是否默认显示
        /// </summary>
        public string IsDefaultDesc { get; set; }

        /// <summary>
        /// 银行信息
        /// </summary>
        public string AccountAgency { get; set; }

        /// <summary>
        /// 银行分支信息
        /// </summary>
        public string AccountAgencyRegion { get; set; }

        /// <summary>
        /// 账户名称
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// 账户账号
        /// </summary>
        public string AccountNo { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        public string AppSheetNo { get; set; }

        /// <summary>
        /// 银行代码
        /// </summary>
        public string BankCode { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public System.DateTime CreateTime { get; set; }

        /// <summary>
        /// 是否是默认
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 是否开放交易
        /// </summary>
        public int IsEnabled { get; set; }

        /// <summary>
        /// 大额支付系统每笔清算限额
        /// </summary>
        public string LargePayNum { get; set; }

        /// <summary>
        /// 投资人代码
        /// </summary>
        public string ParticipantCode { get; set; }

        /// <summary>
        /// Participant display name paired with ParticipantCode.
        /// </summary>
        public string ParticipantName { get; set; }

        /// <summary>
        ///更新时间
        /// </summary>
        public System.DateTime UpdateTime { get; set; }

        /// <summary>
        /// 更新类型 Insert Update Delete
        /// </summary>
        public string UpdateType { get; set; }


        /// <summary>
        /// 标识  清算账户中用  1首次交易  2定期定额 3大额交易 4分红
        /// </summary>
        public string Flag { get; set; }
    }
}
