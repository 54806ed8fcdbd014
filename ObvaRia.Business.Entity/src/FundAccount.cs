using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    
    /// <summary>
    /// Fund account that links a product, fund company and custodian to TA trading and
    /// sub-accounts. Isimported and IsEnabled are 0/1 ints.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FundAccount
    {
        /// <summary>
        /// 主键ID
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public String InvestProductCode { get; set; }

        /// <summary>
        /// 基金公司代码
        /// </summary>
        [DataMember]
        public String InvestManagerCode { get; set; }

        /// <summary>
        /// 托管公司代码
        /// </summary>
        [DataMember]
        public String CustodialCode { get; set; }

        /// <summary>
        /// 二级代销机构代码
        /// </summary>
        [DataMember]
        public String DistributorCode { get; set; }

        /// <summary>
        /// TA 子账户
        /// </summary>
        [DataMember]
        public String TransactionAccountID { get; set; }

        /// <summary>
        /// TA交易账户
        /// </summary>
        [DataMember]
        public String TAAccountID { get; set; }

        /// <summary>
        /// 预留字段1
        /// </summary>
        [DataMember]
        public String ReservedField1 { get; set; }

        /// <summary>
        /// 预留字段2
        /// </summary>
        [DataMember]
        public String ReservedField2 { get; set; }

        /// <summary>
        /// 预留字段3
        /// </summary>
        [DataMember]
        public String ReservedField3 { get; set; }

        /// <summary>
        /// 是否从TA导入(0=否，1=从TA导入)
        /// </summary>
        [DataMember]
        public int Isimported { get; set; }

        /// <summary>
        /// 是否有效(0=无效，1=有效)
        /// </summary>
        [DataMember]
        public int IsEnabled { get; set; }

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
        /// Company key carried as text, as on Dividend.
        /// </summary>
        [DataMember]
        public String CompanyId { get; set; }

        /// <summary>
        /// 基金公司代码
        /// </summary>
        [DataMember]
        public String FundCompanyCode { get; set; }

        /// <summary>
        /// 客户号
        /// </summary>
        [DataMember]
        public String CustomerNo { get; set; }

        /// <summary>
        /// 二级登记机构
        /// </summary>
        [DataMember]
        public String RegistrarCode2 { get; set; }


        /// <summary>
        /// 取得TA代码
        /// </summary>
        /// <returns></returns>
        public String GetTaCode()
        {
            // Guards against null, empty and one-character values so that Substring below cannot
            // throw.
            if (!string.IsNullOrEmpty(TAAccountID)
                && TAAccountID.Length >= 2)
            {
                // The TA code is the first two characters of TAAccountID. For example, "12345"
                // gives "12".
                return TAAccountID.Substring(0, 2);
            }

            // Null, empty and one-character account IDs all yield an empty string, never null.
            // Callers must treat "" as "no TA code".
            return string.Empty;
        }

    }

}
