using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// DataContract serialization takes only the DataMember properties; [Serializable] covers
    /// binary serialization of the whole object.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BusinShareFreezing
    {
        /// <summary>
        /// Leaves WorkDay, CreateTime and UpdateTime at DateTime.MinValue and the numeric fields at
        /// zero until they are set.
        /// </summary>
        public BusinShareFreezing() {}

        public BusinShareFreezing(string id)
        {
            ID = id;
        }

        #region Members

        /// <summary>
        /// 流水号
        /// </summary>
        [DataMember]
        public string ID { get; set; }


        /// <summary>
        /// 投资人申请单号
        /// </summary>
        [DataMember]
        public string InvestAppSheetNo { get; set; }

        /// <summary>
        /// 投资人产品代码
        /// </summary>
        [DataMember]
        public string InvestProductCode { get; set; }

        /// <summary>
        /// 销售人代码
        /// </summary>
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// 冻结份额
        /// </summary>
        [DataMember]
        public decimal FrozenShare { get; set; }

        /// <summary>
        /// 工作日期
        /// </summary>
        [DataMember]
        public DateTime WorkDay { get; set; }

        /// <summary>
        /// 基金代码
        /// </summary>
        [DataMember]
        public string FundCode { get; set; }

        /// <summary>
        /// 冻结类型
        /// 1：预约赎回冻结
        /// 2：司法冻结
        /// </summary>
        [DataMember]
        public string FrozenType { get; set; }

        /// <summary>
        /// 冻结备注
        /// </summary>
        [DataMember]
        public string FrozenRemark { get; set; }

        /// <summary>
        /// 备用字段1
        /// </summary>
        [DataMember]
        public string ReservedField1 { get; set; }

        /// <summary>
        /// 备用字段2
        /// </summary>
        [DataMember]
        public string ReservedField2 { get; set; }

        /// <summary>
        /// 备用字段3
        /// </summary>
        [DataMember]
        public string ReservedField3 { get; set; }

        /// <summary>
        /// 备用字段4
        /// </summary>
        [DataMember]
        public decimal ReservedField4 { get; set; }

        /// <summary>
        /// 备用字段5
        /// </summary>
        [DataMember]
        public decimal ReservedField5 { get; set; }

        /// <summary>
        /// 是否启用该行记录（1：是；0：否）
        /// </summary>
        [DataMember]
        public int IsEnabled{ get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DataMember]
        public DateTime CreateTime { get; set; }


        /// <summary>
        /// 更新时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        [DataMember]
        public string CompanyId { get; set; }

        /// <summary>
        /// 单位ID
        /// </summary>
        [DataMember]
        public int UnitId { get; set; }

        /// <summary>
        /// 组合ID
        /// </summary>
        [DataMember]
        public int PortfolioId { get; set; }

        /// <summary>
        /// 单位Code
        /// </summary>
        [DataMember]
        public string UnitCode { get; set; }

        /// <summary>
        /// 组合Code
        /// </summary>
        [DataMember]
        public string PortfolioCode { get; set; }

        #endregion Members

        /// <summary>
        /// 通过投资人申请单对象设置冻结份额表对象属性
        /// </summary>
        /// <param name="businApp"></param>
        public void SetByBusinApp(BusinApp businApp)
        {
            // Only the fields below are copied; ID, the timestamps, the company, unit and
            // portfolio fields and the reserved fields keep whatever they held before. A null
            // businApp throws NullReferenceException on the next line.
            var app = businApp;
            DistributorCode = app.DistributorCode2;
            // The whole applied volume of the application is frozen, not part of it.
            FrozenShare = app.ApplicationVol;
            // "1" is the booked-redemption freeze type listed on FrozenType, so a record filled
            // here is always of that type, never "2".
            FrozenType = "1";
            InvestAppSheetNo = app.InvestAppSheetNo;
            InvestProductCode = app.InvestProductCode;
            FundCode = app.FundCode;
            WorkDay = app.WorkDay;
            // Records filled here always start enabled (1).
            IsEnabled = 1;
        }
    }
}
