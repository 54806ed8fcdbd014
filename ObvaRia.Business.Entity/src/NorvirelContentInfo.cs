/*
 * Adds one serialised boolean to the inherited O32ContentInfo fields; it is false unless set.
 */
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class NorvirelContentInfo:O32ContentInfo
    {
        /// <summary>
        /// 是否提交29业务申请
        /// </summary>
        [DataMember]
        public bool IsSubmit29App { get; set; }
    }
}
