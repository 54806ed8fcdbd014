using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 用户协议APP请求
    /// </summary>
    [Serializable, DataContract]
    public class UserAgreementApp
    {
        /// <summary>
        ///签署流水号
        /// </summary>
        [DataMember]
        public string SerialNo { set; get; }
        /// <summary>
        ///机构编号
        /// </summary>
        [DataMember]
        public string CompanyId { set; get; }
        /// <summary>
        ///协议文件ID(文件上传APP接口返回的文件ID)
        /// </summary>
        [DataMember]
        public string ProtocolFileId { set; get; }
        /// <summary>
        ///协议类型(暂不支持[PA001])
        /// </summary>
        [DataMember]
        public string ProtocolType { set; get; }
        /// <summary>
        ///协议版本(打“√”签署版本：2014年4月29日)
        /// </summary>
        [DataMember]
        public string ProtocolVersion { set; get; }
        /// <summary>
        ///签署IP
        /// </summary>
        [DataMember]
        public string ProtocolSignIp { set; get; }
        /// <summary>
        ///签署人姓名
        /// </summary>
        [DataMember]
        public string ProtocolSignName { set; get; }
        /// <summary>
        ///签署方式,签署方式：0:电签；1：纸面签署(暂不支持纸面签署)
        /// </summary>
        [DataMember]
        public int ProtocolSignPattern { set; get; }
        /// <summary>
        ///签署文件Hash值
        /// </summary>
        [DataMember]
        public string ProtocolSignHash { set; get; }
        /// <summary>
        ///签署时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { set; get; }
        /// <summary>
        ///签署人(用户编号)
        /// </summary>
        [DataMember]
        public string Creator { set; get; }
        /// <summary>
        /// 签署状态(0-待审核，CS-已审核)
        /// </summary>
        [DataMember]
        public string SignState { set; get; }
    }
}
