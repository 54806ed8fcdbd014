using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Display view of a sent-file record. MailState is a string here ("0" or "1") but an int in
    /// OrderSendFileRecord, and AccountFlag and RecordType are strings where the stored record uses
    /// numbers. Conversion is needed when copying between the two types.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class SendFileRecordInfo
    {
        ///<summary>
        ///客户号
        ///</summary>
        [DataMember]
        public string CustomerNo { get; set; }

        ///<summary>
        ///客户名称
        ///</summary>
        [DataMember]
        public string CustomerName { get; set; }

        ///<summary>
        ///公司名称
        ///</summary>
        [DataMember]
        public string CompanyName { get; set; }

        ///<summary>
        ///发送地址
        ///</summary>
        [DataMember]
        public string ToAddress { get; set; }

        ///<summary>
        ///认购账户
        ///</summary>
        [DataMember]
        public string AccountFlag { get; set; }

        ///<summary>
        ///邮件唯一编号
        ///</summary>
        [DataMember]
        public string MailSerialNo { get; set; }

        ///<summary>
        ///邮件标题
        ///</summary>
        [DataMember]
        public string MailTitle { get; set; }

        ///<summary>
        ///邮件内容
        ///</summary>
        [DataMember]
        public string MailContext { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        ///<summary>
        ///邮件发送状态 0未发送 1已发送
        ///</summary>
        [DataMember]
        public string MailState { get; set; }

        ///<summary>
        ///附件名
        ///</summary>
        [DataMember]
        public string AttachmentsName { get; set; }

        ///<summary>
        ///文件发送类型
        ///</summary>
        [DataMember]
        public string RecordType { get; set; }

        ///<summary>
        ///投资人确认日期
        ///</summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        ///<summary>
        ///TA业务代码
        ///</summary>
        [DataMember]
        public string BusinessCode { get; set; }

        ///<summary>
        ///发送的邮件地址
        ///</summary>
        [DataMember]
        public string SendmailAddress { get; set; }
    }
    
}
