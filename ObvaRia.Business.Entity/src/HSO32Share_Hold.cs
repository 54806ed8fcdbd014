using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 参见开发文档p14: 当日查询接口(交易确认_账户变动_当日份额购买查询(alter))
    /// 
    /// HSO32份额持有查询
    /// </summary>
    [DataContract]
    [Serializable]
    public class HSO32Share_Hold
    {        
        //1交易确认_账户变动_当日份额持有行权查询 可返回多行记录
        /// <summary>
        /// 交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate{ get; set; }
        /// <summary>
        /// 登记人下基金账户总份额
        /// </summary>
        [DataMember]
        public decimal TotalVolOfDistributorInTA{ get; set; }
        /// <summary>
        /// 交易账户
        /// </summary>
        [DataMember]
        public string TransactionAccountID{ get; set; }
        /// <summary>
        /// 可用份额
        /// </summary>
        [DataMember]
        public decimal AvailableVol{ get; set; }
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode{ get; set; }
        /// <summary>
        /// 该账户在基金登记人处账户总冻结份额
        /// </summary>
        [DataMember]
        public decimal TotalFrozenVol{ get; set; }
        /// <summary>
        /// TA账户
        /// </summary>
        [DataMember]
        public string TAAccountID{ get; set; }
        /// <summary>
        /// TA流水号
        /// </summary>
        [DataMember]
        public string TASerialNO{ get; set; }
        /// <summary>
        /// 该账户在基金登记人处账户总金额
        /// </summary>
        [DataMember]
        public decimal TotalBackendLoad{ get; set; }
        /// <summary>
        /// 账户状态 0 正常 1 未激活 2 不正常 3 不活跃 4 正常可转让 5 冻结可转让 6 未激活可转让 7 不活跃可转让
        /// </summary>
        [DataMember]
        public string AccountState{ get; set; }
        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass{ get; set; }
        /// <summary>
        /// 份额登记日期
        /// </summary>
        [DataMember]
        public string ShareRegisterDate{ get; set; }
        /// <summary>
        /// 未分配货币型收益
        /// </summary>
        [DataMember]
        public decimal UndistributeMonetaryIncom{ get; set; }
        /// <summary>
        /// 保证金金额
        //保险保障基金
        /// </summary>
        [DataMember]
        public decimal GuaranteedAmount{ get; set; }
        /// <summary>
        /// 收益分配方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod{ get; set; }
        /// <summary>
        /// 登记人代码
        /// </summary>
        [DataMember]
        public string RegistrarCode{ get; set; }
        /// <summary>
        /// 未分配货币型收益标志
        /// </summary>
        [DataMember]
        public string UndistributeMonetaryIncomeFlag{ get; set; }
    }
}
