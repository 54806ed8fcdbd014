/*
 * Returns a portfolio's return detail: the account's and a benchmark's overall rates, per-interval
 * figures, and chart points. AccountProfitRate is nullable but IndexProfitRate is not, so an unset
 * account rate stays null while an unset benchmark rate reads 0.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_ProfitDetailResp
    {
        /// <summary>
        /// 默认构造函数，初始化Pfl_ProfitDetail对象
        /// </summary>
        public Pfl_ProfitDetailResp()
        {
            // Both lists start empty, so builders can Add items directly, and a new response with
            // no data serialises empty lists.
            LatestIntervalList = new List<Pfl_LatestIntervalIndex>();
                GraphList = new List<Pfl_Graph>();
        }

        /// <summary>
        /// 账户收益率
        /// </summary>
        [DataMember]
        public Decimal? AccountProfitRate { get; set; }

          /// <summary>
        /// 指定业绩比较基准
        /// </summary>
          [DataMember]
        public string IndexProfitCode { get; set; }
          /// <summary>
          /// 基准收益率
          /// </summary>
          [DataMember]
          public decimal IndexProfitRate { get; set; }

          /// <summary>
          /// 最新收益区间列表
          /// </summary>
          [DataMember]
          public List<Pfl_LatestIntervalIndex> LatestIntervalList { get; set; }
          /// <summary>
          /// 图形数据集
          /// </summary>
          [DataMember]
          public List<Pfl_Graph> GraphList { get; set; }
    }


}
