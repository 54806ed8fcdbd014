using Dt.Base;
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 文件传输记录日志
    /// </summary>
    [Serializable]
    [DataContract(Namespace = DataConstant.DataNamespace)]
    public class ClearFileRecord
    {
        //ID
        [DataMember]
        public string Id { get; set; }
        //清算日期
        [DataMember]
        public DateTime FileDate { get; set; }
        //文件类型（out:输出:in:输入）
        [DataMember]
        public string FileType { get; set; }
        //销售商
        [DataMember]
        public string DistributorCode { get; set; }
        //销售商
        [DataMember]
        public string DistributorName { get; set; }
        //TA代码
        [DataMember]
        public string TaCode { get; set; }
        //TA名字
        [DataMember]
        public string TaName { get; set; }
        //文件状态(N/S/F)
        [DataMember]
        public string Status { get; set; }
        //创建时间
        [DataMember]
        public DateTime CreateTime { get; set; }
        //更新时间
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
