/*
 * Serializable data contracts describing an investment unit together with its portfolios.
 * InvestmentUnitSimple pairs one InvestmentUnitSimpleInfo with a list of PortfolioSimpleInfo
 * entries. Both detail classes carry a string Id alongside an integer database id, and a
 * DealStatus where 0, 1 and 2 mean unprocessed, succeeded and failed. Apart from the constructor
 * that fills in empty members, the classes only hold data.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 投资单元(带组合)
    /// </summary>
    [Serializable, DataContract]
    public class InvestmentUnitSimple
    {
        /// <summary>
        /// Header record for the unit that owns every portfolio in PortfolioList.
        /// </summary>
        [DataMember]
        public InvestmentUnitSimpleInfo InvestmentUnitInfo { get; set; }
        /// <summary>
        /// Starts empty rather than null, so callers can Add portfolios right after construction.
        /// </summary>
        [DataMember]
        public List<PortfolioSimpleInfo> PortfolioList { get; set; }
        /// <summary>
        /// Allocates both members so a newly constructed object never exposes null.
        /// DataContractSerializer does not run this constructor when deserializing, so a member
        /// missing from the incoming data stays null there.
        /// </summary>
        public InvestmentUnitSimple()
        {
            this.InvestmentUnitInfo = new InvestmentUnitSimpleInfo();
            this.PortfolioList = new List<PortfolioSimpleInfo>();
        }
    }
    /// <summary>
    /// Id is a string identifier kept separate from the integer UnitId.
    /// </summary>
    [Serializable, DataContract]
    public class InvestmentUnitSimpleInfo
    {
        /// <summary>
        /// 投资单元ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }
        /// <summary>
        /// 数据库ID
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        /// <summary>
        /// 投资单元代码
        /// </summary>
        [DataMember]
        public string UnitCode { set; get; }
        /// <summary>
        /// 投资单元名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }
        /// <summary>
        /// 0：未处理；1：处理成功；2：处理失败
        /// </summary>
        [DataMember]
        public int DealStatus { set; get; }
        /// <summary>
        /// 投资单元外部ID
        /// </summary>
        [DataMember]
        public string ExtUnitId { set; get; }
    }
    /// <summary>
    /// 组合
    /// </summary>
    [Serializable, DataContract]
    public class PortfolioSimpleInfo
    {

        /// <summary>
        /// 投资单元ID
        /// </summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>
        /// 组合数据库ID
        /// </summary>
        [DataMember]
        public int PortfolioId { set; get; }

        //客户号
        [DataMember]
        public string CustomerNo { set; get; }
        //客户密码
        [DataMember]
        public string CustomerPWD { set; get; }
        //TA账户
        [DataMember]
        public string TransactionAccountID { set; get; }
        //组合虚拟子账户(TA网点代码 + TA客户的客户号 + TA基金账户 + 组合代码)

        [DataMember]
        public string VirtualAccountNo { set; get; }
        /// <summary>
        /// 资金账户(TA网点代码 + TA客户的客户号 + TA基金账户 + 组合代码)
        /// </summary>
        [DataMember]
        public string AccountNo { set; get; }
        // 资金账户名称
        [DataMember]
        public string AccountName { get; set; }
        //投资组合代码
        [DataMember]
        public string PortfolioCode { get; set; }
        /// <summary>
        /// 投资组合名称
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
        /// <summary>
        /// 0：未处理；1：处理成功；2：处理失败
        /// </summary>
        [DataMember]
        public int DealStatus { set; get; }
        /// <summary>
        /// 组合外部ID
        /// </summary>
        [DataMember]
        public string ExtPortfolioId { set; get; }
    }
}
