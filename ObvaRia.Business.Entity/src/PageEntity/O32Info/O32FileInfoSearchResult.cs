using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.O32Info
{
    /// <summary>
    /// O32FileInfoSearchResult
    /// </summary>
    [Serializable]
    [DataContract]
    public class O32FileInfoSearchResult
    {
        /// <summary>
        /// 搜索结果
        /// </summary>
        [DataMember]
        public List<O32FileInfo> O32FilInfo { get; set; }

        /// <summary>
        /// Paging for O32FilInfo.
        /// </summary>
        [DataMember]
        public PagingEntity PagingInfo { get; set; }

    }
}
