using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// 银行文件请求对象
    [DataContract]
    public class CmbFileRequest
    {
        /// 文件信息
        [DataMember]
        public CmbFileInfo CmbFileInfo { get; set; }

        /// 文件里面的交易信息
        [DataMember]
        public List<CmbContentInfo> CmbContents { get; set; }
    }
}
