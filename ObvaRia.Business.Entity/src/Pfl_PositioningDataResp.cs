/*
 * Returns a portfolio's positioning for one customer sub-account on a date, as per-fund and
 * per-class proportion lists. Each item carries both an actual and a target share. SearchDate
 * comes back as a DateTime even though Pfl_PositioningDataReq sends it as a string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_PositioningDataResp
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Pfl_PositioningDataResp()
        {
			 // Both lists start empty, so a caller can Add items without checking for null, and a
			 // new response with no items serialises empty lists rather than null.
			 FundProportionData = new List<Pfl_FundProportion>();
            ClassifyProportionData = new List<Pfl_ClassifyProportion>();
        }

        [DataMember]
        public string CustomerNo
        {
            get;
            set;
        }
        /// <summary>
        /// 交易账号
        /// </summary>
        [DataMember]
        public string SubAccountNo
        {
            get;
            set;
        }
        /// <summary>
        /// 调仓详情
        /// </summary>
        [DataMember]
        public List<Pfl_FundProportion> FundProportionData
        {
            get;
            set;
        }
        /// <summary>
        /// 分类占比详情
        /// </summary>
        [DataMember]
        public List<Pfl_ClassifyProportion> ClassifyProportionData
        {
            get;
            set;
        }

        /// <summary>
        /// 查询日期
        /// </summary>
         [DataMember]
        public DateTime SearchDate { get; set; }

        /// <summary>
        /// 是否在转化宝调仓中
        /// </summary>
         [DataMember]
        public bool ZHBOnway { get; set; }
    }
}
