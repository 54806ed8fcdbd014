namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// enum of PayStatus
    /// </summary>
    public class EnumPayStatus
    {
        /// <summary>
        /// 成功
        /// </summary>
        public const string Success = "0001";

        /// <summary>
        /// 失败
        /// </summary>
        public const string Failed = "0003";
    }
}
