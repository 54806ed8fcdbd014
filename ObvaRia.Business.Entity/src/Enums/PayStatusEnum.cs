namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// UnKnow is empty text, not null. Real outcomes run "0001" to "0004", and a null status
    /// matches none of them.
    /// </summary>
    public class PayStatusEnum
    {
        /// <summary>
        /// 缺省值
        /// </summary>
        public const string UnKnow = "";

        /// <summary>
        /// 成功
        /// </summary>
        public const string PaySucceed = "0001";

        /// <summary>
        ///处理中
        /// </summary>
        public const string Dealing = "0002";

        /// <summary>
        /// 失败
        /// </summary>
        public const string PayFailed = "0003";


        /// <summary>
        /// 无需付款
        /// </summary>
        public const string WithoutPay = "0004";
    }
}
