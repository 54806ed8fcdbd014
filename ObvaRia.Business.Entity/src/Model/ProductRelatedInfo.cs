using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// Product
    /// </summary>
    public class ProductRelatedInfo : Product
    {
        /// <summary>
        /// 后督托管账户编号
        /// </summary>
        [DataMember]
        public string PCustomerNo { get; set; }

        /// <summary>
        /// 资金汇款账户
        /// </summary>
        [DataMember]
        public string TransactionAccountId { get; set; }

        /// <summary>
        /// 虚拟编号
        /// </summary>
        [DataMember]
        public string VirtualAccountNo { get; set; }
    }
}
