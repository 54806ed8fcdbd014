/*
 * Request identifying one trade order by its sheet number, together with the investment manager
 * code, the company ID and two product codes. All five fields are plain strings with no checks, so
 * the sheet number format stated in its comment is not enforced here.
 */
using ObvaRia.Business.Entity.PageEntity.O32Info;
using System;

namespace ObvaRia.Business.Entity.PageEntity.SalesClient
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GetTorrorenToFispInfoReq
    {
          /// <summary>
        /// 交易单号，5位单量号+"S"后缀
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string InvestAppSheetNo { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string InvestManagerCode { get; set; }
    

        [System.Runtime.Serialization.DataMember]
        public string CompanyID { get; set; }

        [System.Runtime.Serialization.DataMember]
        public string ProductCode { get; set; }
        
        [System.Runtime.Serialization.DataMember]
        public string InvestProductCode { get; set; }
    }
}
