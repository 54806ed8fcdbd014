using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 参与方VO
    /// </summary>
    [Serializable, DataContract]
    public class Participant
    {
        /// <summary>
        /// 参与方编号
        /// </summary>
        [DataMember, Required]
        public string ParticipantCode { set; get; }
        /// <summary>
        /// 参与方类型
        /// </summary>
        [DataMember, Required]
        public int ParticipantType { set; get; }
        /// <summary>
        /// 参与方分类
        /// </summary>
        [DataMember]
        public string ParticipantClassify { set; get; }
        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string ParticipantName { set; get; }
        /// <summary>
        /// 办公电话
        /// </summary>
        [DataMember]
        public string TelNo { set; get; }
        /// <summary>
        /// 手机号
        /// </summary>
        [DataMember]
        public string MobileTelNo { set; get; }
        /// <summary>
        /// EMAIL地址
        /// </summary>
        [DataMember]
        public string EmailAddress { set; get; }
        /// <summary>
        /// 传真
        /// </summary>
        [DataMember]
        public string FaxNo { set; get; }
        /// <summary>
        /// 地址
        /// </summary>
        [DataMember]
        public string Address { set; get; }
        /// <summary>
        /// 银行账户名称(挂账账户为空)
        /// </summary>
        [DataMember]
        public string AccountName2 { set; get; }
        /// <summary>
        /// 开户行(挂账账户为空)
        /// </summary>
        [DataMember]
        public string AccountAgency2 { set; get; }
        /// <summary>
        /// 银行账号(挂账账户为空)
        /// </summary>
        [DataMember]
        public string AccountNo2 { set; get; }
        /// <summary>
        /// 开户行所在地
        /// </summary>
        [DataMember]
        public string AccountAgencyRegion2 { set; get; }
        /// <summary>
        /// 大额支付系统号
        /// </summary>
        [DataMember]
        public string LargePayNum2 { set; get; }
        /// <summary>
        /// 备用字段1
        /// </summary>
        [DataMember]
        public string ReservedField1 { set; get; }
        /// <summary>
        /// 备用字段2
        /// </summary>
        [DataMember]
        public string ReservedField2 { set; get; }
        /// <summary>
        /// 备用字段3
        /// </summary>
        [DataMember]
        public string ReservedField3 { set; get; }
        /// <summary>
        /// 是否有效
        /// </summary>
        [DataMember]
        public int IsEnabled { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { set; get; }
        /// <summary>
        /// 上次更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { set; get; }

        /// <summary>
        /// True only when ParticipantClassify is exactly "301". The ordinal, case-sensitive
        /// comparison means a null or empty classification, or one with extra spaces, gives false
        /// rather than throwing.
        /// </summary>
        public bool IsDirect()
        {
           // The static string.Equals accepts null on either side, so this never throws when the
           // classification was left unset.
           return  string.Equals( ParticipantClassify , "301");
        }
     
    }
}
