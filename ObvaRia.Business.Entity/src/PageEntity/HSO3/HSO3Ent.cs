/*
 * Defines the request and response messages for account and share business. They cover an account
 * application (4001) that answers with two serial numbers, a request keyed by product, registrar
 * account and registrar code (4002), two memberless requests (4003, 4004) whose responses carry
 * lists of account notices, and a paged request (4005) with its result row. Each message is plain
 * serializable data with no logic. The [Required] and [StringLength] marks only take effect when a
 * caller runs DataAnnotations validation on an instance; serialization itself accepts any value,
 * including null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System;
using System.ComponentModel.DataAnnotations;
namespace ObvaRia.Business.Entity.PageEntity.HSO3
{
    #region 账户和份额业务

    /// <summary>
    /// Account application input; under DataAnnotations validation a [Required] string fails when
    /// it is null, empty or only whitespace, since AllowEmptyStrings is left false.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO3_Ent_Req4001
    {
        //合作商产品代码
        [DataMember]
        public string Productcode { get; set; }      //产品代码
        [DataMember]
        [Required]
        public string O3Productcode { get; set; }//渠道产品代码
        [DataMember]
        [Required]
        public string OSerialno { get; set; }  //原交易序号
        [DataMember]
        public string TransactionAccountID { get; set; } //交易账号
        [DataMember]
        public string TAAccountID { get; set; } //注册登记账号
        [DataMember]
        [Required]
        public string Busintype { get; set; } //业务类型
        [DataMember]
        [Required]
        public string ProducName { get; set; } //产品名称
        [DataMember]
        public string ProducShortName { get; set; } //产品简称
        [DataMember]
        [Required]
        public string InvestorName { get; set; } //投资人姓名
        [DataMember]
        [Required]
        public string IndividualOrInstitution { get; set; }//投资人类型
        [DataMember]
        [Required]
        public string CertificateType { get; set; } //证件类型
        [DataMember]
        [Required]
        public string CertificateNo { get; set; }   //证件号码
        /// <summary>
        /// StringLength(8) caps AccountCardID at 8 characters with no minimum: a 9-character value
        /// fails with the attached message, while an empty value passes this check and is caught
        /// only by [Required].
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(8, ErrorMessage = "长度不能超过8位")]
        public string AccountCardID { get; set; } //银行账户
        [DataMember]
        [Required]
        public string InvestProductType { get; set; } //投资产品类别
        [DataMember]
        [Required]
        public string TransactorName { get; set; } //经办人姓名
        [DataMember]
        [Required]
        public string TransactorCertNo { get; set;  }//经办人证件号码
        [DataMember]
        [Required]
        public string TransactorCertType { get; set; } //经办人证件类型
        [DataMember]
        [Required]
        public string InstTranCertValidDate { get; set; } //经办人证件有效期
        /// <summary>
        /// The two securities account codes and the edit flag carry no validation marks, so they
        /// may be null or empty.
        /// </summary>
        [DataMember]
        public string SHSecuritiesAccountID { get; set; }  //上海股东代码
        [DataMember]
        public string SZSecuritiesAccountID { get; set; } //深圳股东代码
        [DataMember]
        public string EditAccountFlag { get; set;}      //是否修改账号信息
        
        //银行信息
        [DataMember]
        [Required]
        public string AccountName { get; set; }      //账户名称
        [DataMember]
        [Required]
        public string BankCode { get; set; }        //银行代码
        [DataMember]
        [Required]
        public string AccountProvince { get; set; }     //开户银行省
        [DataMember]
        [Required]
        public string AccountCity { get; set; }       //开户银行城市
        [DataMember]
        [Required]
        public string AccountAgency { get; set; }    //开户网点名称
        [DataMember]
        [Required]
        public string AccountNo { get; set; }     //银行账号
        [DataMember]
        [Required]
        public string LargePayNum { get; set; }         //大额支付号(可空)
        //机构代表信息
        [DataMember]
        [Required]
        public string InstReprManageRange { get; set; }    //机构管理范围(机构必输)
        [DataMember]
        [Required]
        public string InstReprName { get; set; }       //负责人姓名(机构必输)
        [DataMember]
        [Required]
        public string InstReprIDType { get; set; }    //负责人证件类型(机构必输)
        [DataMember]
        [Required]
        public string InstReprIDCode { get; set; }     //负责人证件号码(机构必输)
        [DataMember]
        [Required]
        public string InstReprCertValidDate { get; set; } //负责人证件有效期(机构必输)
        [DataMember]
        [Required]
        public string TACode { get; set; }        //注册登记机构代码
        [DataMember]
        [Required]
        public string Address { get; set; }       //通讯地址(账户类业务必输)
        [DataMember]
        [Required]
        public string TelNo { get; set; }      //投资人联系电话(账户类业务必输)


         /// <summary>
         /// Until the caller sets them, every property is null, so a fresh instance fails
         /// validation on each [Required] member.
         /// </summary>
         public HSO3_Ent_Req4001() { }
    }

    /// <summary>
    /// Reply to 4001, carrying the original serial number and the transaction serial number.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO3_Ent_Res4001
    {
        [DataMember]
        public string Oserialno { get; set; }    //原交易序号

        [DataMember]
        public string Appserialno { get; set; }    //交易序号
        public HSO3_Ent_Res4001() { }
    }

    /// <summary>
    /// Every member is [Required] and none has a length limit, so any non-blank string passes
    /// validation.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO3_Ent_Req4002
    {
        [DataMember]
         [Required]
        public string  O3ProductCode{ get; set; }      //产品代码，如为空则查询该投资人下全部账户
        [DataMember]
         [Required]
        public string TAAccountID { get; set; }      //份额注册登记账户
        [DataMember]
         [Required]
        public string OSerialno { get; set; }      //原交易序号
        [DataMember]
         [Required]
        public string TACode { get; set; }      //注册登记机构代码
        public HSO3_Ent_Req4002() { }
    }
    [Serializable]
    [DataContract]
    public class HSO3_Ent_Res4002
    {

        [DataMember]
        public string Oserialno { get; set; }      //原交易序号

        [DataMember]
        public string Appserialno { get; set; }      //交易序号
        public HSO3_Ent_Res4002() { }
    }

    /// <summary>
    /// 结算账户（客户财富）通知
    /// </summary>
    public class HSO3_Ent_Req4003
    {
        /// <summary>
        /// Has no members, so an instance carries no data; unlike the other messages it has no
        /// [Serializable] or [DataContract] mark.
        /// </summary>
        public HSO3_Ent_Req4003() { }
    }

    /// <summary>
    /// 结算账户（客户财富）通知
    /// </summary>
    public class HSO3_Ent_Req4004
    {
        /// <summary>
        /// Same shape as HSO3_Ent_Req4003: no members and no serialization marks.
        /// </summary>
        public HSO3_Ent_Req4004() { }
    }

    /// <summary>
    /// 结算账户（客户财富）查询
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO3_Ent_Req4005
    {
        /// <summary>
        /// None of these members carries a validation mark, so any filter, including the account
        /// IDs, may be left null.
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }      //交易账号

        [DataMember]
        public string TAAccountID { get; set; }      //注册登记账号

        [DataMember]
        public string Busintype { get; set; }      //业务类型 非必输

        [DataMember]
        public string Oserialno { get; set; }      //原交易序号  非必输

        [DataMember]
        public string Appserialno { get; set; }      //申请序列号  非必输

        [DataMember]
        public string Fdate { get; set; }      //日期  非必输

        /// <summary>
        /// PageIndex and RowSize are data members, so a remote caller receives the values that the
        /// client sets.
        /// </summary>
        [DataMember]
        public int PageIndex { set; get; }//当前第几页，默认为0

        /// <summary>
        /// Both paging values are ints that default to 0, so an unset PageIndex is 0 as its note
        /// says and an unset RowSize is also 0; this class does not check that either is in range.
        /// </summary>
        [DataMember]
        public int RowSize { set; get; }//页大小
        public HSO3_Ent_Req4005() { }
    }

    [Serializable]
    [DataContract]
    public class HSO3_Ent_Res4005
    {
        [DataMember]
        public string Oserialno { get; set; }      //原交易序号

        [DataMember]
        public string Appserialno { get; set; }      //申请序列号

        [DataMember]
        public string TransactionCfmDate { get; set; }      //交易确认日期

        [DataMember]
        public string TransactionAccountID { get; set; }      //交易账号

        [DataMember]
        public string TAAccountID { get; set; }      //注册登记账号

        [DataMember]
        public string Busintype { get; set; }      //业务类型

        [DataMember]
        public string TASerialno { get; set; }      //注册登记机构交易序号

        [DataMember]
        public string ReturnCode { get; set; }      //返回码

        [DataMember]
        public string ErrorMsg{ get; set; }   
        public HSO3_Ent_Res4005() { }
    }

    /// <summary>
    /// Response to 4004, wrapping a list of HSO3_Ent_AccountNotice.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO3_Ent_Res4004
    {

        
        [DataMember]
         public List<HSO3_Ent_AccountNotice> AccountNotices{ get; set; }

        /// <summary>
        /// The constructor sets an empty list, so an instance made with new accepts Add at once and
        /// reports a count of 0 instead of throwing; the public setter can still replace the list,
        /// including with null.
        /// </summary>
        public HSO3_Ent_Res4004()
        {
            AccountNotices = new List<HSO3_Ent_AccountNotice>();
         }
    }

    [Serializable]
    [DataContract]   
    public class HSO3_Ent_Res4003
    {
        
        [DataMember]
        public List<HSO3_Ent_AccountNotice> AccountNotices{ get; set; }

        /// <summary>
        /// Same list setup as HSO3_Ent_Res4004: an empty list after new, replaceable through the
        /// setter.
        /// </summary>
        public HSO3_Ent_Res4003()
        {
            AccountNotices = new List<HSO3_Ent_AccountNotice>();

        }

    }

    /// <summary>
    /// One account notice, used as the element type of both HSO3_Ent_Res4003 and HSO3_Ent_Res4004,
    /// so a change to its members changes both responses.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HSO3_Ent_AccountNotice
    {
        [DataMember]
        public string O3Productcode { get; set; }      //合作商渠道产品代码

        [DataMember]
        public string TransactionAccountID { get; set; }      //交易账号

        [DataMember]
        public string TACode { get; set; }      //注册登记机构代码

        [DataMember]
        public string TAAccountID { get; set; }      //注册登记账户

        [DataMember]
        public string Oserialno { get; set; }      //原交易序号

        [DataMember]
        public string Appserialno { get; set; }      //交易序号

        /// <summary>
        /// Transtate and TranStateDetail carry no validation marks; when not supplied they stay
        /// null.
        /// </summary>
        [DataMember]
        public string Transtate { get; set; }      //账户状态（非必输）

        [DataMember]
        public string TranStateDetail { get; set; }    //账户状态原因（非必输）

        [DataMember]
        public string BusinessCode { get; set; } //业务代码
     

         /// <summary>
         /// All members start as null.
         /// </summary>
         public HSO3_Ent_AccountNotice() { }         
    }
    #endregion
}
