/*
 * Response for a dividend confirmation query: one page of O32DividendCfm rows, the paging state
 * that page came from, and a response header.
 */
using System;
using System.Collections.Generic;
using ObvaRia.Business.Entity.PageEntity.O3Info;

namespace ObvaRia.Business.Entity.PageEntity.Dividend
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    //分红查询结论
    public class O32DividendCfmSearchResult
    {
        public PagingEntity PagingInfo { get; set; }

        //分红查询结论List
        public List<O32DividendCfm> DividendCfmList { get; set; }

        public ResponseHeader Header { get; set; }

    }
}
