using System;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Query filter for sent-file records. Date and MailState are value types, so an unset filter
    /// arrives as DateTime.MinValue and 0, and 0 also means "not sent".
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class OrderSendFileRecordReq
    {
        /// <summary>
        /// 日期
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// 公司名称
        /// </summary>
        [DataMember]
        public string CompanyName { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        [DataMember]
        public string InvestorName { get; set; }
               
        ///<summary>
        ///邮箱
        ///</summary>
        [DataMember]
        public string Email { get; set; }

        ///<summary>
        ///发送状态 0-未发送 1-已发送
        ///</summary>
        [DataMember]
        public int MailState { get; set; }

        ///<summary>
        ///分页
        ///</summary>
        [DataMember]
        public PagingEntity Paging { get; set; }

    }
}
