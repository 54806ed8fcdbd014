using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.HSO3
{
    /// <summary>
    /// Order state snapshot from the HS side, keyed by OSerialNo.
    /// </summary>
    [DataContract]
    [Serializable]
    public class HSAppInfo
    {
        /// <summary>
        /// O3系统流水号
        /// </summary>
        [DataMember]
        public string OSerialNo { get; set; }

        /// <summary>
        /// 原交易申请单号
        /// </summary>
        [DataMember]
        public string OrgAppSerialNo { get; set; }

        /// <summary>
        /// 投资者交易帐户
        /// </summary>
        [DataMember]
        public string TransactionAccountID { get; set; }

        /// <summary>
        /// 基金账户
        /// </summary>
        [DataMember]
        public string TAAccountID { get; set; }

        /// <summary>
        /// 订单状态
        /// </summary>
        [DataMember]
        public int Transtate { get; set; }

        /// <summary>
        /// 订单状态详细描述
        /// </summary>
        [DataMember]
        public string TranStateDetail { get; set; }

        /// <summary>
        /// O3产品代码
        /// </summary>
        [DataMember]
        public string O3Productcode { get; set; }

        /// <summary>
        ///销售机构转入成功标识
        /// </summary>
        [DataMember]
        public string TACode { get; set; }

        /// <summary>
        ///销售机构转入成功标识
        /// </summary>
        [DataMember]
        public string ProductState { get; set; }

        /// <summary>
        /// 目标销售机构代码
        /// </summary>
        [DataMember]
        public string TargetDistributorCode { get; set; }
    }
}
