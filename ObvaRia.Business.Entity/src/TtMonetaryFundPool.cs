/*
 * Holds money-fund pool data in two shapes. TtMonetaryFundPoolApiResponse wraps a list of
 * TtMonetaryFundPoolEntity rows, each a flat set of upper-case fields kept almost entirely as
 * text. TtMonetaryFundPool is a DataContract record whose members are typed as decimal, int and
 * DateTime. The response object builds its list as soon as it is constructed, so Data is already
 * an empty list before any rows are added.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 货币基金池响应结果解析
    /// </summary>
    public class TtMonetaryFundPoolApiResponse
    {
        /// <summary>
        /// The constructor's only job is to create the row list, so a new response never starts
        /// with a null Data.
        /// </summary>
        public TtMonetaryFundPoolApiResponse()
        {
            // An empty response still yields a usable list of zero rows, so callers can iterate
            // over it or call Add without a null check.
            Data = new List<TtMonetaryFundPoolEntity>();
        }
        /// <summary>
        /// The setter is private, so outside code cannot replace or null out the list. It can still
        /// add, remove or clear rows, because the same list instance is handed out on every read.
        /// </summary>
        public List<TtMonetaryFundPoolEntity> Data { get; private set; }
    }

    /// <summary>
    /// A flat row with public setters and no DataContract or DataMember attributes. Apart from
    /// AVGMUI30, every value is held as a string, so dates and figures stay as raw text until some
    /// other code parses them.
    /// </summary>
    public class TtMonetaryFundPoolEntity
    {
        public string SHORTNAME { get; set; }
        public string MGREXP { get; set; }
        public string SALESEXP { get; set; }
        public string DRAWCFMDATA { get; set; }
        public string TOTALNETNAV { get; set; }
        public string INSTDAYMAXSUMBUY { get; set; }
        public string COMETHOD { get; set; }
        public string ISA { get; set; }
        public string PCTINSTHOLD { get; set; }
        public string FCODE { get; set; }
        public string PDATE { get; set; }
        public string MUI { get; set; }
        public string SYI { get; set; }
        public string FTYI { get; set; }
        public string TEYI { get; set; }
        public string TFYI { get; set; }
        /// <summary>
        /// This is the only decimal member in the row; every other member is a string. Whatever
        /// fills this row must therefore supply a numeric value here, and an unset row reads 0
        /// rather than null.
        /// </summary>
        public decimal AVGMUI30 { get; set; }
        public string AVGMUI90 { get; set; }
        public string AVGSYI30 { get; set; }
         public string AVGSYI90 { get; set; }
        public string STDSYI30 { get; set; }
        public string STDSYI90 { get; set; }
        public string JJGSID { get; set; }
        public string JJGS { get; set; }
    }

    /// <summary>
    /// 货币基金池
    /// </summary>
    [DataContract]
    [Serializable]
    public class TtMonetaryFundPool
    {

        /// <summary>
        /// 货币基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 货币基金简称
        /// </summary>
        [DataMember]
        public string BondCode { get; set; }

        /// <summary>
        /// 货币基金简称
        /// </summary>
        [DataMember]
        public string BondName { get; set; }

        /// <summary>
        /// 万份收益近30日平均数
        /// </summary>
        [DataMember]
        public decimal Wfsyyypj { get; set; }

        /// <summary>
        /// 万份收益近90日平均数
        /// </summary>
        [DataMember]
        public decimal Wfsysypj { get; set; }

        /// <summary>
        /// 7日年化收益率近30日方差
        /// </summary>
        [DataMember]
        public decimal Qrnhyyfc { get; set; }
        /// <summary>
        /// 7日年化收益率近90日方差
        /// </summary>
        [DataMember]
        public decimal QrnHsyfc { get; set; }
        /// <summary>
        /// 7日年化收益率近30日平均数
        /// </summary>
        [DataMember]
        public decimal Qrnhyypj { get; set; }
        /// <summary>
        /// 7日年化收益率近90日平均数
        /// </summary>
        [DataMember]
        public decimal QrnHsypj { get; set; }
        /// <summary>
        /// 货币基金规模(单位:亿)
        /// </summary>
        [DataMember]
        public decimal FundShare { get; set; }
        /// <summary>
        /// 机构持有比例
        /// </summary>
        [DataMember]
        public decimal Institution { get; set; }
        /// <summary>
        /// 销售服务费：%/年
        /// </summary>
        [DataMember]
        public decimal SalesCharge { get; set; }
        /// <summary>
        /// 管理费：%/年
        /// </summary>
        [DataMember]
        public decimal ManagementRate { get; set; }
        /// <summary>
        ///申购上限
        /// </summary>
        [DataMember]
        public decimal SgUpperLimit { get; set; }
        /// <summary>
        ///赎回到账时间
        /// </summary>
        [DataMember]
        public decimal GetMoney { get; set; }

        /// <summary>
        /// 月综合得分
        /// </summary>
        [DataMember]
        public decimal MothScore { get; set; }

        /// <summary>
        /// 季度综合得分
        /// </summary>
        [DataMember]
        public decimal QuarterlyScore { get; set; }

        /// <summary>
        /// 综合得分
        /// </summary>
        [DataMember]
        public decimal CombinedScore { get; set; }
        /// <summary>
        /// 最近七日年化
        /// </summary>
        [DataMember]
        public decimal Zxqrnh { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 是否启用 1 是 0 否
        /// </summary>
        [DataMember]
        public decimal IsEnabled { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreatTime { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
        /// <summary>
        /// 计提方式
        /// </summary>
        [DataMember]
        public string CoMethod { get; set; }
        /// <summary>
        /// 年化收益率(近14日)
        /// </summary>
        [DataMember]
        public decimal Rate14 { get; set; }
        /// <summary>
        /// 年化收益率(近28日) 
        /// </summary>
        [DataMember]
        public decimal Rate28 { get; set; }
        /// <summary>
        /// 年化收益率(近35日)
        /// </summary>
        [DataMember]
        public decimal Rate35 { get; set; }
        /// <summary>
        /// 净值日期
        /// </summary>
        [DataMember]
        public DateTime NavDate { get; set; }
        /// <summary>
        ///A份额
        /// </summary>
        [DataMember]
        public int IsA { get; set; }
    }
}
