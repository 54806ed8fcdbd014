using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Stored record of a document sent by fax or mail. SendType 0 means fax and 1 means mail, so
    /// ToAddress holds a fax number or a mail address to match. FileNameFlag and RecordType are
    /// decimals holding small integer codes: FileNameFlag runs 1 to 4 (statement, confirmation,
    /// commitment, agreement) and RecordType runs 1 to 8 for the business event behind the file.
    /// Compare them as numbers, not strings. MailState uses 0 for unsent and 1 for sent, and
    /// IsEnabled uses 0 and 1 in the same way.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class OrderSendFileRecord
    {
        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }

        ///<summary>
        ///收件人地址
        ///</summary>
        [DataMember]
        public string ToAddress { get; set; }

        /// <summary>
        /// 发送方式 0-传真 1-邮件
        /// </summary>
        [DataMember]
        public int SendType { get; set; }

        ///<summary>
        ///文件类型
        ///</summary>
        [DataMember]
        public string FileType { get; set; }

        ///<summary>
        ///交易账号
        ///</summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        ///<summary>
        ///认购账户
        ///</summary>
        [DataMember]
        public int AccountFlag { get; set; }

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
        ///附件路径
        ///</summary>
        [DataMember]
        public string AttachmentsPath { get; set; }

        ///<summary>
        ///附件名称
        ///</summary>
        [DataMember]
        public string Attachments { get; set; }

        ///<summary>
        ///是否有效（0 否 1是）
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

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
        public int MailState { get; set; }

        ///<summary>
        ///附件名
        ///</summary>
        [DataMember]
        public string AttachmentsName { get; set; }

        ///<summary>
        ///客户名称
        ///</summary>
        [DataMember]
        public string CustomerName { get; set; }

        ///<summary>
        ///发送文件标志 1 电子对帐单 2 确认书 3 承诺书 4 协议文件
        ///</summary>
        [DataMember]
        public decimal FileNameFlag { get; set; }

        ///<summary>
        ///发送文件类型1-开户2-产品申购3-份额转让4-业绩基准5-份额转让份额查询6-份额司法冻结7-份额转让转入方新增8-账户调整
        ///</summary>
        [DataMember]
        public decimal RecordType { get; set; }

        ///<summary>
        ///投资人确认日期
        ///</summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }

        ///<summary>
        ///投资人预约申请单ID
        ///</summary>
        [DataMember]
        public string AppSheetSerialNo { get; set; }

        ///<summary>
        ///交易记账行序号 
        ///</summary>
        [DataMember]
        public string TaSerialNo { get; set; }

        ///<summary>
        ///产品编号
        ///</summary>
        [DataMember]
        public string TaNo { get; set; }

        ///<summary>
        ///TA业务代码
        ///</summary>
        [DataMember]
        public string BusinessCode { get; set; }

        ///<summary>
        ///份额转让协议新附件名
        ///</summary>
        [DataMember]
        public string NewAttachmentsName { get; set; }

        ///<summary>
        ///发送的邮件地址
        ///</summary>
        [DataMember]
        public string SendmailAddress { get; set; }
    }
    
}
