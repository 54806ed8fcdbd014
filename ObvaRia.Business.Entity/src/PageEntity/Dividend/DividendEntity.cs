using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.Dividend
{
    /// <summary>
    /// Search condition of dividends and dividend methods. Paging may be null.
    /// </summary>
    [Serializable]
    [DataContract]
    /// <summary>
    /// 时间查询条件
    /// </summary>
    public class DividendSearchCondition
    {
        [DataMember]
        public String TimeLimit{get;set;}
        [DataMember]
        public DateTime StartTime{get;set;}
        [DataMember]
        public DateTime EndTime{get;set;}
        [DataMember]
        public String InvestProductCode{get;set;}
        [DataMember]
        public String ProductCode{get;set;}
        [DataMember]
        public string PortfolioId{get;set;}
        [DataMember]
        public string UnitId{get;set;}
        [DataMember]
        public String DistributorCode{get;set;}
        [DataMember]
        public String FundCode{get;set;}
        [DataMember]
        public String CompanyId{get;set;}
        [DataMember]
        public PagingEntity Paging{get;set;}
    }

    /// <summary>
    /// 分红申请查询结果
    /// </summary>
     [Serializable]
    [DataContract]
    public class DividendAppSearchResult
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public PagingEntity PagingInfo { get; set; }
        /// <summary>
        /// 分红申请列表
        /// </summary>
        [DataMember]
        public List<DividendApp> DividendAppList{get;set;}
    }

    /// <summary>
    /// Query result row for dividend records. Keep the DataMember set in step with the callers'
    /// contract, because renaming a member changes its wire name.
    /// </summary>
    [Serializable]
     [DataContract]
    public class DividendApp
    {
        /// <summary>
        /// 交易日期
        /// </summary>
        [DataMember]
        public DateTime WorkDay { get; set; }
        /// <summary>
        /// 本系统基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { get; set; }
        /// <summary>
        /// 投研产品代码
        /// </summary>
        [DataMember]
        public string ProductID { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductName { get; set; }
        /// <summary>
        /// 基金账号
        /// </summary>
        [DataMember]
        public string FundAccountNo { get; set; }
        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember]
        public string FundTransactionNo { get; set; }
        /// <summary>
        /// 系统内部使用产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 外部产品代码
        /// </summary>
        [DataMember]
        public string ExtProductCode { get; set; }
        /// <summary>
        /// 组合Id
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }
        /// <summary>
        /// 产品组合代码
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }
        /// <summary>
        /// 组合名称(业务产品名称)
        /// </summary>
        [DataMember]
        public string PortfolioName { get; set; }
        /// <summary>
        /// 交易单元ID
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }
        /// <summary>
        /// 交易单元名称
        /// </summary>
        [DataMember]
        public string UnitName { get; set; }
        /// <summary>
        /// 业务类型
        /// </summary>
        [DataMember]
        public string BusinType { get; set; }
        /// <summary>
        /// 份额类别
        /// </summary>
        [DataMember]
        public string ShareClass { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string CfmState { get; set; }
        /// <summary>
        /// 份额
        /// </summary>
        [DataMember]
        public decimal CfmVol { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal CfmAmount { get; set; }
        /// <summary>
        /// 确认净值
        /// </summary>
        [DataMember]
        public decimal CfmNav { get; set; }
        /// <summary>
        /// 交易生效日期
        /// </summary>
        [DataMember]
        public DateTime CfmDate { get; set; }
        /// <summary>
        /// 登记日期
        /// </summary>
        [DataMember]
        public DateTime RegisterDate { get; set; }
        /// <summary>
        /// 除权日期
        /// </summary>
        [DataMember]
        public DateTime XRDate { get; set; }
        /// <summary>
        /// 分红日期
        /// </summary>
        [DataMember]
        public DateTime DividentDate { get; set; }
        /// <summary>
        /// 分红方式
        /// </summary>
        [DataMember]
        public string DividenMethod { get; set; }
        /// <summary>
        /// 销售机构代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }
        /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public string DistributorName { get; set; }
        /// <summary>
        /// 红利发放份额
        /// </summary>
        [DataMember]
        public decimal BonusVol { get; set; }
        /// <summary>
        /// 现金红利发放金额
        /// </summary>
        [DataMember]
        public decimal CashBonusAmount { get; set; }
        /// <summary>
        /// The "2" suffix matches the other entities' RegistrarCode2 and DistributorCode2 members.
        /// Keep the spelling so that rows from different entities can be matched on it.
        /// </summary>
        [DataMember]
        public string RegistrarCode2 { get; set; }
        [DataMember]
        public string TASerialNO { get; set; }
        /// <summary>
        /// 交易确认日期
        /// </summary>
        [DataMember]
        public string TransactionCfmDate { get; set; }
        /// <summary>
        /// 计算分红所依据的基数
        /// </summary>
        [DataMember]
        public decimal BasisForCalculatingDividend { get; set; }
    }

    /// <summary>
    /// 分红方式
    /// </summary>
    [Serializable]
    [DataContract]
    public class DividendMethod
    {
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public String FundCode { get; set; }
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public String FundName { get; set; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public String ProductID { get; set; }
        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public String ProductName { get; set; }
        /// <summary>
        /// 销售机构代码
        /// </summary>
        [DataMember]
        public String DistributorCode { get; set; }
        /// <summary>
        /// 销售机构名称
        /// </summary>
        [DataMember]
        public String DistributorName { get; set; }
        /// <summary>
        /// 分红方式 0-选择现金分红,1-选择红利在投
        /// </summary>
        [DataMember]
        public String DividenMethod { get; set; }
        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember]
        public String TransactionAccountID { get; set; }
        /// <summary>
        /// 投资者账号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }
        /// <summary>
        /// 交易单元Id
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }
        /// <summary>
        /// 组合 Id
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }
        /// <summary>
        /// 交易单元代码
        /// </summary>
        [DataMember]
        public String UnitCode { get; set; }
        /// <summary>
        /// 投资组合代码
        /// </summary>
        [DataMember]
        public String PortfolioCode { get; set; }
        /// <summary>
        /// 交易单元名称
        /// </summary>
        [DataMember]
        public String UnitName { get; set; }
        /// <summary>
        /// 投资组合名称
        /// </summary>
        [DataMember]
        public String PortfolioName { get; set; }
    }

    /// <summary>
    /// 分红方式查询结果
    /// </summary>
    [Serializable]
    [DataContract]
    public class DividendSearchResult
    {
        /// <summary>
        /// 分页信息
        /// </summary>
        [DataMember]
        public PagingEntity PagingInfo { get; set; }
        /// <summary>
        /// 分红方式列表
        /// </summary>
        [DataMember]
        public List<DividendMethod> DividenMethodList{get;set;}
    }
}
