using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 账户明细表与tbl_wswtaccinfo列表一样
    /// </summary>
    [DataContract]
    [Serializable]
    public class BusinAccount
    {
        #region  实体类成员
        /// <summary>
        ///  帐户号（投资行业管理公司分配） 在投资行业内具有唯一性标识 Yes Varchar2(10)
        /// </summary> 
        [DataMember]
        public string AppAccountNo { get; set; }

        /// <summary>
        ///  标识投资行业某一产品的某一笔交易 Yes Varchar2(20)
        /// </summary> 
        [DataMember]
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        ///  基金公司代表投资行业某一产品的某一笔交易 标识TA系统中每一笔交易申请记录  同时银行撤单时会根据此流水号撤单
        /// </summary> 
        [DataMember]
        public string FispSerialNo { get; set; }

        /// <summary>
        ///  投资行业与基金公司之间的产品名称 Yes Varchar2(40)
        /// </summary> 
        [DataMember]
        public string InvestProductName { get; set; }

        /// <summary>
        ///  投资行业管理公司代码 Yes Varchar2(20)
        /// </summary> 
        [DataMember]
        public string InvestManagerCode { get; set; }

        /// <summary>
        ///  托管银行代码 Yes Varchar2(20)
        /// </summary> 
        [DataMember]
        public string CustodialCode { get; set; }

        /// <summary>
        ///  基金托管方资金托管标识  ( 标识投资行业的产品是否设立有单独的资金托管账户,默认为Y) Yes Char(1)
        /// </summary> 
        [DataMember]
        public string CustodylFlag { get; set; }

        /// <summary>
        ///  登记机构代码 OR 基金公司代码,收件点
        /// </summary> 
        [DataMember]
        public string RegistrarCode2 { get; set; }

        /// <summary>
        ///  交易申请日期 交易申请的日期 Yes Integer(8)
        /// </summary> 
        [DataMember]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        ///  交易申请时间 交易申请的时间 Integer(8)
        /// </summary> 
        [DataMember]
        public DateTime TransactionTime { get; set; }

        /// <summary>
        ///  投资人名称 划出方投资人姓名 Yes Varchar2(100)
        /// </summary> 
        [DataMember]
        public string InvestorName2 { get; set; }

        /// <summary>
        ///  投资人证件类型 划出方投资人证件类型 Yes Char(1) 1：开销账户类（统称） 2：注册登记类（统称） 3：产品认购类（统称）
        /// </summary> 
        [DataMember]
        public string CertificateType2 { get; set; }

        /// <summary>
        ///  投资人证件号码 划出方投资人证件号码 Yes Varchar2(20)
        /// </summary> 
        [DataMember]
        public string CertificateNo2 { get; set; }

        /// <summary>
        ///  证件有效期(划出方) Yes Integer(8)
        /// </summary> 
        [DataMember]
        public DateTime CertValidDate2 { get; set; }

        /// <summary>
        ///  投资人名称 划入方投资人姓名 Yes Varchar2(100)
        /// </summary> 
        [DataMember]
        public string InvestorName { get; set; }

        /// <summary>
        ///  投资人证件类型 划入方投资人证件类型 Yes Char(1)   1：开销账户类（统称）  2：注册登记类（统称）  3：产品认购类（统称）
        /// </summary> 
        [DataMember]
        public string CertificateType { get; set; }

        /// <summary>
        ///  投资人证件号码 划入方投资人证件号码 Yes Varchar2(20)
        /// </summary> 
        [DataMember]
        public string CertificateNo { get; set; }

        /// <summary>
        ///  证件有效期(划入方) Yes Integer(8)
        /// </summary> 
        [DataMember]
        public string CertValidDate { get; set; }

        /// <summary>
        ///  个人的账户名称 必输 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string AccountName { get; set; }

        /// <summary>
        ///  开户行 投资人开户行 必输 Varchar2(120)
        /// </summary> 
        [DataMember]
        public string AccountAgency { get; set; }

        /// <summary>
        ///  账户号 个人的账户号码 必输 Varchar2(30)
        /// </summary> 
        [DataMember]
        public string AccountNo { get; set; }

        /// <summary>
        ///  开户行地区 投资人开户行地区 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string AccountAgencyRegion { get; set; }

        /// <summary>
        ///  大额支付行号 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string LargePayNum { get; set; }

        /// <summary>
        ///  投资行业产品类型   参见04.字典-投资行业产品类型 Char(1)
        /// </summary> 
        [DataMember]
        public string InvestProductType { get; set; }

        /// <summary>
        ///  机构标识   1机构（默认）   2个人 Char(1)
        /// </summary> 
        [DataMember]
        public string IndividualOrInstitution { get; set; }

        /// <summary>
        ///  是否包含附件  1有   2没有  Char(1)
        /// </summary> 
        [DataMember]
        public string SendAttachFlag { get; set; }

        /// <summary>
        ///  账户开销户附件 Varchar2(200)
        /// </summary> 
        [DataMember]
        public string SendAccAttach { get; set; }

        /// <summary>
        ///  附件名称 Varchar2(60)
        /// </summary> 
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        ///  沪市股东代码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string SHSecuritiesAccountID { get; set; }

        /// <summary>
        ///  深市股东代码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string SZSecuritiesAccountID { get; set; }

        /// <summary>
        ///  法定代表人证件号码 必输 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string InstReprIDCode { get; set; }

        /// <summary>
        ///  法定代表人证件类型 必输 Char(1)
        /// </summary> 
        [DataMember]
        public string InstReprIDType { get; set; }

        /// <summary>
        ///  法定代表人姓名 Varchar2(25)
        /// </summary> 
        [DataMember]
        public string InstReprName { get; set; }

        /// <summary>
        ///  法定代表人证件有效期 Integer(8)
        /// </summary> 
        [DataMember]
        public string InstReprCertValidDate { get; set; }

        /// <summary>
        ///  投资人风险承担级别 Char(1)
        /// </summary> 
        [DataMember]
        public string ClientRiskRate { get; set; }

        /// <summary>
        ///  企业性质 Char(1)
        /// </summary> 
        [DataMember]
        public string EnterpriseProp { get; set; }

        /// <summary>
        ///  所属行业 参见 04 字典-所属行业 Char(1)
        /// </summary> 
        [DataMember]
        public string BusinessType { get; set; }

        /// <summary>
        ///  认缴资本金 除非入库的账户类型是信托项目下的自然人，否则必须保证信息的准确无误。 Decimal(15,2)
        /// </summary> 
        [DataMember]
        public decimal EnrolledCapitcal { get; set; }

        /// <summary>
        ///  机构代码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string OrgNo { get; set; }

        /// <summary>
        ///  机构代码有效期 Integer(8)
        /// </summary> 
        [DataMember]
        public string OrgNoValidDate { get; set; }

        /// <summary>
        ///  税务登记证 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string TaxNo { get; set; }

        /// <summary>
        ///  实际控股股东名称 Varchar2(100)
        /// </summary> 
        [DataMember]
        public string ControlHolder { get; set; }

        /// <summary>
        ///  实际控股股东类型 Char(1)
        /// </summary> 
        [DataMember]
        public string ConHolderType { get; set; }

        /// <summary>
        ///  实际控股股东证件类型 Char(1)
        /// </summary> 
        [DataMember]
        public string ConHolderCertType { get; set; }

        /// <summary>
        ///  实际控股股东证件号码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string ConHolderCertNo { get; set; }

        /// <summary>
        ///  实际控股股东证件有效期 Integer(8)
        /// </summary> 
        [DataMember]
        public string ConHolderCertValidDate { get; set; }

        /// <summary>
        ///  实际控股股东税务登记证 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string ConHolderTaxNo { get; set; }

        /// <summary>
        ///  实际控股股东机构代码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string ConHolderOrgNo { get; set; }

        /// <summary>
        ///  实际控制人 Varchar2(25)
        /// </summary> 
        [DataMember]
        public string ActualController { get; set; }

        /// <summary>
        ///  最终受益人 Varchar2(25)
        /// </summary> 
        [DataMember]
        public string ActualBenefiter { get; set; }

        /// <summary>
        ///  法定代表人授权范围 Varchar2(300)
        /// </summary> 
        [DataMember]
        public string InstReprManageRange { get; set; }

        /// <summary>
        ///  反洗钱高风险国家或地区 高风险为1 非高风险为2  必输 Char(1)
        /// </summary> 
        [DataMember]
        public string AntiLaundMoneySpe { get; set; }

        /// <summary>
        ///  联系人电话 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string TelNo { get; set; }

        /// <summary>
        ///  联系人移动电话 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string MobileTelNo { get; set; }

        /// <summary>
        ///  联系人 Email(机构的邮箱，必输) Varchar2(60)
        /// </summary> 
        [DataMember]
        public string EmailAddress { get; set; }

        /// <summary>
        ///  传真 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string FaxNo { get; set; }
        
        /// <summary>
        ///  联系人姓名 Varchar2(25)
        /// </summary> 
        [DataMember]
        public string TransactorName { get; set; }

        /// <summary>
        ///  联系人电话 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string TelNo2 { get; set; }

        /// <summary>
        ///  联系人移动电话 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string MobileTelNo2 { get; set; }

        /// <summary>
        ///  联系人证件号码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string TransactorCertNo { get; set; }

        /// <summary>
        ///  联系证件 Char(1)
        /// </summary> 
        [DataMember]
        public string TransactorCertType { get; set; }

        /// <summary>
        ///  联系人证件有效期 Integer(8)
        /// </summary> 
        [DataMember]
        public string InstTranCertValidDate { get; set; }

        /// <summary>
        ///  联系地址 Varchar2(60)
        /// </summary> 
        [DataMember]
        public string Address { get; set; }

        /// <summary>
        ///  联系邮编 Varchar2(10)
        /// </summary> 
        [DataMember]
        public string PostCode { get; set; }

        /// <summary>
        ///  联系人Email Varchar2(60)
        /// </summary> 
        [DataMember]
        public string EmailAddress2 { get; set; }

        /// <summary>
        ///  传真 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string FaxNo2 { get; set; }

        /// <summary>
        ///  联系人姓名 Varchar2(25)
        /// </summary> 
        [DataMember]
        public string TransactorName2 { get; set; }

        /// <summary>
        ///  联系人2的证件号码 Varchar2(20)
        /// </summary> 
        [DataMember]
        public string TransactorCertNo2 { get; set; }

        /// <summary>
        ///  联系人2的证件类型  Varchar2(20)
        /// </summary> 
        [DataMember]
        public string TransactorCertType2 { get; set; }

        /// <summary>
        ///  联系人证件有效期 INTEGER
        /// </summary> 
        [DataMember]
        public string InstTranCertValidDate2 { get; set; }

        /// <summary>
        ///  联系地址2
        /// </summary> 
        [DataMember]
        public string Address2 { get; set; }

        /// <summary>
        ///  联系邮编2
        /// </summary> 
        [DataMember]
        public string PostCode2 { get; set; }

        /// <summary>
        ///  联系人电话
        /// </summary> 
        [DataMember]
        public string TelNo3 { get; set; }

        /// <summary>
        ///  联系人移动电话
        /// </summary> 
        [DataMember]
        public string MobileTelNo3 { get; set; }

        /// <summary>
        ///  联系人Email
        /// </summary> 
        [DataMember]
        public string EmailAddress3 { get; set; }

        /// <summary>
        ///  传真
        /// </summary> 
        [DataMember]
        public string FaxNo3 { get; set; }

        /// <summary>
        ///  联系人姓名
        /// </summary> 
        [DataMember]
        public string TransactorName3 { get; set; }

        /// <summary>
        ///  成交申请时指定的销售人代码 Varchar2(9)
        /// </summary> 
        [DataMember]
        public string DistributorCode2 { get; set; }

        /// <summary>
        ///  销售人交易帐号 Varchar2(30)
        /// </summary> 
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        ///  普通TA账号，没有可以使用交易账号替代 Varchar2(30)
        /// </summary> 
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        ///  标识账户是否已经存在  1：有（默认） 2：没有 Varchar2(40)
        /// </summary> 
        [DataMember]
        public string HaveAcctFlag { get; set; }

        /// <summary>
        ///  原始申请日期 Integer(8)
        /// </summary> 
        [DataMember]
        public string OriginalAppDate { get; set; }

        /// <summary>
        ///  投资人开户时，提供的在银行可以标识账户或产品，第三方机构可以协助公募基金公司查询的唯
        /// </summary> 
        [DataMember]
        public string OriginalAppSheetNo { get; set; }

        /// <summary>
        ///  原始账户名称 Varchar2(100)
        /// </summary> 
        [DataMember]
        public string OriginalAcctName { get; set; }

        /// <summary>
        ///  原始账户的证件类型 参照参与方公共接口.doc 证件类型 Char(1)
        /// </summary> 
        [DataMember]
        public string OriginalCertificateType { get; set; }

        /// <summary>
        ///  原始账户的证件号码 Varchar2(40)
        /// </summary> 
        [DataMember]
        public string OriginalCertificateNo { get; set; }

        /// <summary>
        ///  账户交开户处理结果标识 0-未取回文件 1-已取回的开户结果文件 2-已生成开户申请文件 3-开户完成  Char(1)
        /// </summary> 
        [DataMember]
        public string DealStatus { get; set; }

        /// <summary>
        ///  其他说明      选填 Varchar2(50)
        /// </summary> 
        [DataMember]
        public string Specification { get; set; }

        /// <summary>
        ///  业务申请与成交申请返回码，返回码对照库参考 Integer(9)
        /// </summary> 
        [DataMember]
        public string ReturnCode { get; set; }
            
        /// <summary>
        ///  开户失败的原因 对方返回开户失败的原因 Varchar2(120)
        /// </summary> 
        [DataMember]
        public string MakeFailRole { get; set; }

        /// <summary>
        ///  详细描述 对方返回详细描述 Varchar2(150)
        /// </summary> 
        [DataMember]
        public string ErrorDetail { get; set; }

        /// <summary>
        ///  备用字段1   Varchar(100)
        /// </summary> 
        [DataMember]
        public string ReservedField1 { get; set; }

        /// <summary>
        ///  备用字段2   Varchar(100)
        /// </summary> 
        [DataMember]
        public string ReservedField2 { get; set; }

        /// <summary>
        ///  备用字段3   Varchar(100)
        /// </summary> 
        [DataMember]
        public string ReservedField3 { get; set; }

        /// <summary>
        ///  备用字段4   Decimal(15,2)
        /// </summary> 
        [DataMember]
        public decimal ReservedField4 { get; set; }

        /// <summary>
        ///  备用字段5   Decimal(15,2)
        /// </summary> 
        [DataMember]
        public decimal ReservedField5 { get; set; }

        /// <summary>
        ///  账户状态 0:未开户 1:已开户 Integer(1)
        /// </summary> 
        [DataMember]
        public int AccountState { get; set; }

        /// <summary>
        ///  消息模式类型 Integer(1)
        /// </summary> 
        [DataMember]
        public int MessageModeType { get; set; }

        /// <summary>
        ///  人行银行代码 Varchar2(15)
        /// </summary> 
        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        ///  是否有效 Char(1) 
        /// </summary> 
        [DataMember]
        public int IsEnabled { get; set; }

        /// <summary>
        ///  创建时间 Date
        /// </summary> 
        [DataMember]
        public DateTime CreateTime { get; set; }

        /// <summary>
        ///  更新时间 Date
        /// </summary> 
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        ///  申请所属公司ID Varchar2(40)
        /// </summary> 
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        ///  开户行支行 Varchar2(120)
        /// </summary> 
        [DataMember]
        public string AccountBranchAgency { get; set; }

        /// <summary>
        ///  组合代码
        /// </summary> 
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        ///  交易组合编号
        /// </summary> 
        [DataMember]
        public string PortfolioCode { get; set; }

        /// <summary>
        ///  组合ID Integer(9)
        /// </summary> 
        [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        ///  客户组合关系ID INTEGER
        /// </summary> 
        [DataMember]
        public int PortfolioId { get; set; }

   
        /// <summary>
        /// This has no explicit Name, so the wire name is the property name and renaming the
        /// property changes the data contract. BankAccount documents this field as the
        /// investment-industry product code.
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// ProductCode travels alongside InvestProductCode as a separate member, so the two are not
        /// merged on serialization. Keep the names stable, because DataMember without Name uses the
        /// property name on the wire.
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }


        #endregion
    }
}
