using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 中行o32文件文件头交易
    /// </summary>
    [DataContract]
    public class BocFileInfo : O32FileInfo
    {
       
    }
}
