//阳光私募
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Not a DataContract, so the serializer takes every public member, IsSubmit29App included.
    /// </summary>
    public class PyaContentInfo:O32ContentInfo
    {
        /// <summary>
        /// 是否提交29业务申请
        /// </summary>
        public bool IsSubmit29App { get; set; }
    }
}
