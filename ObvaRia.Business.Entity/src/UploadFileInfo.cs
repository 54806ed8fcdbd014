using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// V2文件上传响应
    /// </summary>
    [Serializable, DataContract]
    public class UploadFileInfo
    {
        /// <summary>
        ///文件ID，由UUID编码得出
        /// </summary>
        [DataMember]
        public string FileId { set; get; }
        /// <summary>
        /// 机构编号
        /// </summary>
        [DataMember]
        public string CompanyId { set; get; }
        /// <summary>
        ///文件名称
        /// </summary>
        [DataMember]
        public string FileName { set; get; }
        /// <summary>
        /// 文件下载地址
        /// </summary>
        [DataMember]
        public string DownloadAddr { set; get; }
        /// <summary>
        ///业务类型编码
        /// </summary>
        [DataMember]
        public string ModeCode { set; get; }
        /// <summary>
        ///文件类型号
        /// </summary>
        [DataMember]
        public string FileCode { set; get; }
        /// <summary>
        ///0：无效 1：有效
        /// </summary>
        [DataMember]
        public int IsEnabled { set; get; }
        /// <summary>
        ///创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { set; get; }
        /// <summary>
        ///最后操作时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { set; get; }
         /// <summary>
        /// 审核状态，为0表示待过账1表示已过账2，表示过账失败，
        /// </summary>
        [DataMember]
        public int DealStatus { set; get; }
        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { set; get; }
    }
}
