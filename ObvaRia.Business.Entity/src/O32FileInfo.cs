using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Record of one uploaded O32 trade file together with its operator and auditor details. Both
    /// [Serializable] and [DataContract] are applied, so the type can travel through binary
    /// serialization and through data contract exchange. With [DataContract] present, only members
    /// marked [DataMember] are sent; CompanyId has no such mark, so it is dropped on service
    /// exchange and arrives as null on the receiving side. Datacount and DealStatus are decimal
    /// here although they hold counts and codes, so callers must compare them as decimal. None of
    /// the DateTime members are nullable, so an unset time is sent as DateTime.MinValue and not as
    /// an empty value.
    /// </summary>
    [Serializable]
    [DataContract]


    public class O32FileInfo
    {
        /// <summary>
        /// 唯一ID
        /// </summary>
        [DataMember]
        public string ID{get;set;}

        /// <summary>
        /// 显示文件名称
        /// </summary>
        [DataMember]
        public string ShowFileName{get;set;}

        /// <summary>
        /// 实际物理文件名称
        /// </summary>
        [DataMember]
        public string RealFileName{get;set;}

        /// <summary>
        /// 工作日
        /// </summary>
        [DataMember]
        public DateTime WorkDay{get;set;}

        /// <summary>
        /// 操作人员代码
        /// </summary>
        [DataMember]
        public string OperatorID{get;set;}

        /// <summary>
        /// 操作人员姓名
        /// </summary>
        [DataMember]
        public string OperatorName{get;set;}

        /// <summary>
        /// 最后操作时间
        /// </summary>
        [DataMember]
        public DateTime LastOperatorTime{get;set;}

        /// <summary>
        /// 审核人员代码
        /// </summary>
        [DataMember]
        public string Auditor{get;set;}

        /// <summary>
        /// 审核人员姓名
        /// </summary>
        [DataMember]
        public string AuditorName{get;set;}

        /// <summary>
        /// 最后审核时间
        /// </summary>
        [DataMember]
        public DateTime LastAuditorTime{get;set;}

        /// <summary>
        /// 总记录数
        /// </summary>
        [DataMember]
        public decimal Datacount{get;set;}

        /// <summary>
        /// 申购总份额
        /// </summary>
        [DataMember]
        public decimal ApplicationVol{get;set;}

        /// <summary>
        /// 申购总金额
        /// </summary>
        [DataMember]
        public decimal ApplicationAmount{get;set;}

        /// <summary>
        /// O32文件处理状态
        /// </summary>
        [DataMember]
        public decimal DealStatus{get;set;}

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
        /// 公司ID
        /// </summary>
        public string CompanyId { get; set; }

    }
}
