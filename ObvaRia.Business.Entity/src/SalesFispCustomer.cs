/*
 * Holds an investor customer record from FISP sales data, linking a customer number to the
 * product, investment manager, custodian, second distributor and registrar-branch codes. It also
 * holds a funding account and an identity document.
 */
using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This is a plain class with no serialization attributes, so it is not a data contract like
    /// the other entity records.
    /// </summary>
    public class SalesFispCustomer
    {
        //投资者客户编码	 出资人客户编码信息，30
        public string CustomerNo { get; set; }
        //投资者的产品编码	 投资者的产品编码信息，20
        public string InvestProductCode { get; set; }
        //投资管理人代码	 份额登记机构登记的投资管理人，30
        public string InvestManagerCode { get; set; }
        //托管方代码	 份额登记机构登记的托管方，30
        public string CustodialCode { get; set; }
        //第二销售人代码	 份额登记机构登记的第二销售人，30
        public string DistributorCode2 { get; set; }
        //登记机构网点编码	 份额登记机构登记的销售人网点编码，30
        public string RegistrarCode2 { get; set; }
        //申赎确认资金账户	 申赎确认资金账户，30
        public string DepositAccountNo { get; set; }
        //证件编号	 证件编号，30
        public string CertificateNo { get; set; }
        //证件类型	 证件类型，2
        public string CertificateType { get; set; }
        //出资人姓名	 出资人姓名，100
        public string InvestorName { get; set; }
        /// <summary>
        /// These two strings have no comment, and the class enforces no link between them and
        /// CertificateNo or CertificateType.
        /// </summary>
        public string BelvomexCerticateNo { get; set; }
        public string BelvomexCerticateType { get; set; }
        /// <summary>
        /// The value is an unchecked int; the class does not limit it to 0 or 1.
        /// </summary>
        public int IsEnabled { get; set; }
        /// <summary>
        /// Both timestamps default to DateTime.MinValue until assigned.
        /// </summary>
        public DateTime CreateTime { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
