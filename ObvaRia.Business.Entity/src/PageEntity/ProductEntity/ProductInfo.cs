/*
 * Holds the product views used when registering and auditing products. ProductAuditInfo pairs a
 * product application with its launch record. ProductSearchInfo adds bank accounts, the product
 * itself and a registration status. ProductSearchResult is a flat row for result lists.
 * ProductInfo adds the full list of processing records. All members are data contract members and
 * none are filled in here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity.ProductEntity
{
    /// <summary>
    /// 产品详细的请求
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProductAuditInfo
    {
        [DataMember]
        public ProductApp ProductApp { get; set; }
        /// <summary>
        /// A single HistoricalProcessRecord, as against the list that ProductInfo keeps in
        /// ProcessRecords.
        /// </summary>
        [DataMember]
        public HistoricalProcessRecord LaunchRecord { get; set; }
    }
    /// <summary>
    /// 注册信息查询
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProductSearchInfo
    {
        [DataMember]
        public ProductApp ProductApp { get; set; }
        [DataMember]
        public List<BankAccountApp> BankAccountAppList { get; set; }
        /// <summary>
        /// The registered product, held next to the application so both can be shown together.
        /// </summary>
        [DataMember]
        public Product Product { get; set; }

        [DataMember]
        public List<BankAccount> BankAccountList { get; set; }

        /// <summary>
        /// Registration status kept as a string; nothing in this class derives it from the other
        /// members.
        /// </summary>
        [DataMember]
        public string RegisterStatus { get; set; }

    }

    [DataContract]
    [Serializable]
    public class ProductSearchResult
    {
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public string InvestProductCode { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string BusinessCode { get; set; }
        /// <summary>
        /// Audit state is held as a decimal, not as a string or enum.
        /// </summary>
        [DataMember]
        public decimal AuditState { get; set; }
        [DataMember]
        public string InvestorName { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }




    }
    /// <summary>
    ///  未上线产品信息
    /// </summary>
    [DataContract]
    [Serializable]
    public class ProductInfo
    {
        [DataMember]
        public ProductApp ProductApp { get; set; }

        [DataMember]
        public List<BankAccountApp> BankAccountAppList { get; set; }


        /// <summary>
        /// The ordered history of processing steps for this product, one HistoricalProcessRecord
        /// each.
        /// </summary>
        [DataMember]
        public List<HistoricalProcessRecord> ProcessRecords { get; set; }
    }
}
