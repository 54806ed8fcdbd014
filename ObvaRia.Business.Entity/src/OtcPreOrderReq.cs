/*
 * Holds the lookup keys for OTC pre-order entries, together with the employee making the request.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// OTC预下单流水查询条件
    /// </summary>
    [DataContract]
    public class OtcPreOrderReq
    {

        /// <summary>
        /// Creates the AuditUser so a caller can set User.EmpNo on a new request without a null
        /// check.
        /// </summary>
        public OtcPreOrderReq()
        {
            User = new AuditUser();
        }

        [DataMember]
        public AuditUser User { get; set; }
        /// <summary>
        /// 客户编号(精确匹配)
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }


        /// <summary>
        /// 交易日期(精确匹配)
        /// </summary>
        [DataMember]
        public DateTime TransactionDate { get; set; }
      

    }
}
