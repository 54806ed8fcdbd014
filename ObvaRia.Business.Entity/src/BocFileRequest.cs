using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// 银行文件请求对象
    [DataContract]
    public class BocFileRequest
    {
        /// 文件信息
        [DataMember]
        public BocFileInfo BocFileInfo { get; set; }

        /// 文件里面的交易信息
        [DataMember]
        public List<BocContentInfo> BocContents { get; set; }
    }
}
