using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Model
{
    /// <summary>
    /// This class carries no DataContract attribute. The data contract serializer therefore ignores
    /// the DataMember attributes here and serializes every public property by its name.
    /// </summary>
    public class BankAcctInfo
    {
        /// <summary>
        /// 银行卡号
        /// </summary>
        [DataMember]
        public string BankCardNo { get; set; }

        /// <summary>
        /// 开户行
        /// </summary>
        [DataMember]
        public string BankName { get; set; }

        /// <summary>
        /// 开户银行代码
        /// </summary>
        [DataMember]
        public string BankCode { get; set; }

        /// <summary>
        /// 基金账户
        /// </summary>
        [DataMember]
        public string AccountNo { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
    }
}
