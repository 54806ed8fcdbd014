using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Compact application record for the counter list, a subset of Otc_BusinApp with the investor
    /// and card fields flattened.
    /// </summary>
    [Serializable]
    [DataContract]
    public class  Otc_Fisp_BusinApp
    {
        /// <summary>
        /// 编号ID
        /// </summary>
        [DataMember]
        public string Id { set; get; }
        
        /// <summary>
        /// 投资人申请单编号（7十进制）
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { set; get; }
        
        /// <summary>
        /// 业务种类
        /// </summary>
        [DataMember]
        public string BusinessCode { set; get; }
        
        /// <summary>
        /// 工作日期
        /// </summary>
        [DataMember]
        public DateTime WorkDay { set; get; }
        
        /// <summary>
        /// 申请时间
        /// </summary>
        [DataMember]
        public DateTime AppTime { set; get; }
        
        /// <summary>
        /// 投资人姓名
        /// </summary>
        [DataMember]
        public string InvestorName { set; get; }
        
        /// <summary>
        /// 理财产品名称
        /// </summary>
        [DataMember]
        public string ProductName { set; get; }
        
        /// <summary>
        /// 客户本行账号
        /// </summary>
        [DataMember]
        public string CustomerNo { set; get; }
        
        /// <summary>
        /// 银行卡卡号
        /// </summary>
        [DataMember]
        public string BankCardNo { set; get; }
        
        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { set; get; }
        
        /// <summary>
        /// 基金名称
        /// </summary>
        [DataMember]
        public string FundName { set; get; }
        
        /// <summary>
        /// 赎回份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol { set; get; }
        
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount { set; get; }
        
        /// <summary>
        /// 基金转换目标基金代码
        /// </summary>
        [DataMember]
        public string CodeOfTargetFund { set; get; }
        
        /// <summary>
        /// 基金转换目标基金名称
        /// </summary>
        [DataMember]
        public string CodeOfTargetFundName { set; get; }
        
        /// <summary>
        /// 分红方式
        /// </summary>
        [DataMember]
        public string DefDividendMethod { set; get; }
        
        /// <summary>
        /// 巨额赎回标志
        /// </summary>
        [DataMember]
        public string LargeRedemptionFlag { set; get; }
        
        /// <summary>
        /// 全额赎回标志
        /// </summary>
        [DataMember]
        public string AllRedemptionFlag { set; get; }
        
        /// <summary>
        /// 垫款标志赎回时垫款是否同意赎回
        /// </summary>
        [DataMember]
        public string AdvanceAccountFlag { set; get; }
        
        /// <summary>
        /// Base8编号
        /// </summary>
        [DataMember]
        public string AppSheetSerialNo { set; get; }
        
        /// <summary>
        /// 状态
        /// </summary>
        [DataMember]
        public string OtcAppState { set; get; }
        
        /// <summary>
        /// 错误详情
        /// </summary>
        [DataMember]
        public string ErrorDetail { set; get; }
        
        /// <summary>
        /// OTC错误详情
        /// </summary>
        [DataMember]
        public string OtcErrDetail { set; get; }
        
        /// <summary>
        /// 柜员号
        /// </summary>
        [DataMember]
        public string OtcUserNo { set; get; }
        
        /// <summary>
        /// OTC操作时间
        /// </summary>
        [DataMember]
        public DateTime OtcAppTime { set; get; }
        
        /// <summary>
        /// OTC审高柜员
        /// </summary>
        [DataMember]
        public string OtcAuditUserNo { set; get; }
        
        /// <summary>
        /// OTC审高时间
        /// </summary>
        [DataMember]
        public DateTime OtcAuditTime { set; get; }
        
        /// <summary>
        /// OTC复核柜员
        /// </summary>
        [DataMember]
        public string OtcReviewUserNo { set; get; }
        
        /// <summary>
        /// OTC复核时间
        /// </summary>
        [DataMember]
        public DateTime OtcReviewTime { set; get; }
        
        /// <summary>
        /// 扫描件文件地址
        /// </summary>
        [DataMember]
        public string FileUrl { set; get; }
        
        /// <summary>
        /// 安排定投状态标识
        /// </summary>
        [DataMember]
        public int IsEnabled { set; get; }
        
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { set; get; }
        
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { set; get; }
        
        /// <summary>
        /// 预约标志
        /// </summary>
        [DataMember]
        public string PreOrderFlag { set; get; }
        
        /// <summary>
        /// 单据状态
        /// </summary>
        [DataMember]
        public string BillState { set; get; }
        
        /// <summary>
        /// 投资经理代码
        /// </summary>
        [DataMember]
        public string InvestManagerCode { set; get; }
        /// <summary>
        /// Defaults apply only when the object is built in code. DataContractSerializer does not
        /// run constructors, so a received instance that lacks these members keeps null rather than
        /// "0".
        /// </summary>
        public Otc_Fisp_BusinApp()
        {
            // "0" is the starting value for a new counter entry, so a locally built record never
            // carries a null flag.
            PreOrderFlag = "0";
            // BillState starts at "0" for the same reason.
            BillState = "0";
        }

    }
}
