using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Bank portfolio account that links a company, a portfolio and its bank customer and account
    /// numbers. The type is serializable through both [Serializable] and [DataContract], and every
    /// property is a [DataMember], so all of them, CustomerPWD included, go out on service
    /// exchange. The shape of CustomerPWD is whatever the caller stores, because this type applies
    /// no transform to it. PortfolioId and UnitId are int and cannot be null, so a missing value
    /// arrives as 0. In the same way, an unset CreateTime or UpdateTime arrives as
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    [DataContract]


    public class PortfolioInfo
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        [DataMember]
        public string Id{get;set;}

        /// <summary>
        /// 公司Id
        /// </summary>
        [DataMember]
        public string CompanyId{get;set;}

        /// <summary>
        /// 组合ID
        /// </summary>
        [DataMember]
        public int PortfolioId{get;set;}

        /// <summary>
        /// 单位ID,自然人ID
        /// </summary>
        [DataMember]
        public int UnitId{get;set;}

        /// <summary>
        /// 客户号，工行总交易系统内部的基金客户号
        /// </summary>
        [DataMember]
        public string CustomerNo{get;set;}

        /// <summary>
        /// 客户密码，根据工行的要求，必须进行加密后由工行系统保存
        /// </summary>
        [DataMember]
        public string CustomerPWD{get;set;}

        /// <summary>
        /// 交易账号，分配给基金客户的交易账号（卡号）
        /// </summary>
        [DataMember]
        public string TransactionAccountID{get;set;}

        /// <summary>
        /// 电子账户
        /// </summary>
        [DataMember]
        public string VirtualAccountNo{get;set;}

        /// <summary>
        /// 银行账户
        /// </summary>
        [DataMember]
        public string AccountNo{get;set;}

        /// <summary>
        /// 银行账户名称
        /// </summary>
        [DataMember]
        public string AccountName{get;set;}

        /// <summary>
        /// 组合代码
        /// </summary>
        [DataMember]
        public string PortfolioCode{get;set;}

        /// <summary>
        /// 组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName{get;set;}

        /// <summary>
        /// 上次处理的状态
        /// </summary>
        [DataMember]
        public int DealStatus{get;set;}

        /// <summary>
        /// 外部组合ID
        /// </summary>
        [DataMember]
        public string ExtPortfolioId{get;set;}

        /// <summary>
        /// 是否有效(0-无效;1-有效)
        /// </summary>
        [DataMember]
        public int IsEnabled{get;set;}

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime{get;set;}

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime{get;set;}

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode{get;set;}

    }
}
