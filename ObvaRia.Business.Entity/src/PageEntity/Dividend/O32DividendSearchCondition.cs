/*
 * Request for dividend confirmations filtered by a date, a transaction account, a TA account and a
 * fund code, with paging and a request header. Fdate is a plain string, so its format is whatever
 * the caller sends and is not checked here.
 */
using System;
using ObvaRia.Business.Entity.PageEntity.O3Info;

namespace ObvaRia.Business.Entity.PageEntity.Dividend
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    //分红查询条件
    public class O32DividendSearchCondition
    {
        //查询时间
        public string Fdate{ get; set; }
        
        //交易账户
        public string TransactionAccountID{ get; set; }
            
        //TA账号
        public string TAAccountID { get; set; }

         //基金代码
        public string FundCode { get; set; }

        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingEntity Paging { get; set; }

        public RequestHeader header { get; set; }
    }

}
