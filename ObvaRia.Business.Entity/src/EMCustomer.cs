namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Plain class with no contract attributes; only its two public string properties carry data.
    /// </summary>
    public class EMCustomer
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerNo { get; set; }

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string CustomerName { get; set; }
    }
}
