/*
 * Holds one share position in a fund as registered with the registrar: total, available and frozen
 * shares, the accounts and fund it belongs to, and undistributed income with its flag. It is plain
 * serializable data with no logic, so nothing here checks that available and frozen shares add up
 * to the total.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.HSO3
{
    /// <summary>
    /// 份额查询
    /// </summary>
    /// 
    [Serializable]
    [DataContract]
    public class HSO32Share_Hold
    {
        [DataMember]
        public string TransactionCfmDate { get; set; }              //交易确认日期
        [DataMember]

        public decimal TotalVolOfDistributorInTA { get; set; }      //总份额
        [DataMember]

        public string TransactionAccountID { get; set; }            //交易账号
        [DataMember]

        public decimal AvailableVol { get; set; }                   //可用份额
        [DataMember]

        public string FundCode { get; set; }                        //基金代码
        [DataMember]

        public decimal TotalFrozenVol { get; set; }                 //冻结份额
        [DataMember]

        public string TAAccountID { get; set; }                     //注册登记账号
        [DataMember]

        public string TASerialNO { get; set; }                      //注册登记系统交易序号
        [DataMember]

        public decimal TotalBackendLoad { get; set; }               //后收费总额
        [DataMember]

        public string AccountState { get; set; }                    //份额账户状态
        [DataMember]

        public string ShareClass { get; set; }                      //基金份额类别
        [DataMember]

        public string ShareRegisterDate { get; set; }               //份额登记日期
        /// <summary>
        /// The data member name is the property name as spelled here, so changing the spelling
        /// would change the serialized name and break peers that read the current one.
        /// </summary>
        [DataMember]

        public decimal UndistributeMonetaryIncom { get; set; }       //未结转收益数
        [DataMember]

        public decimal GuaranteedAmount { get; set; }                //保本金额
        [DataMember]

        public string DefDividendMethod { get; set; }                //指定默认分红方式
        [DataMember]

        public string RegistrarCode { get; set; }                    //注册机构代码
        /// <summary>
        /// String is the same type as string, so this member serializes like the other text fields.
        /// </summary>
        [DataMember]

        public String UndistributeMonetaryIncomeFlag { get; set; }   //未结转收益数标志

        public HSO32Share_Hold() { }
    }
}
