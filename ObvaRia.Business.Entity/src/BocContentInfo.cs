/*
 * Adds an IsSubmit29App flag to the inherited O32ContentInfo. The flag has no DataMember, so
 * DataContractSerializer leaves it out.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 中行o32文件交易response
    /// </summary>
    [DataContract]
    public class BocContentInfo : O32ContentInfo
    {
        /// <summary>
        /// 是否需要提交29应用，用于直销注册的时候
        /// </summary>
        public bool IsSubmit29App
        {
            get;
            set;
        }
    }
}
