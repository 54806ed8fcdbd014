/*
 * Search response holding one page of application snapshot rows and the paging state that produced
 * it. The list property has the same name as its element type.
 */
using System;
using System.Collections.Generic;
namespace ObvaRia.Business.Entity.PageEntity.TradeInfo
{
     [Serializable]
     [System.Runtime.Serialization.DataContract]
    // 描述：申请列表查询结果集

    public class BusinAppSearchResult
    {
         /// <summary>
         /// 业务快照信息列表
         /// </summary>
        [System.Runtime.Serialization.DataMember]
        public List<BusinAppNickInfo> BusinAppNickInfo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public ObvaRia.Business.Entity.PageEntity.PagingEntity Paging { get; set; }
   }
}
