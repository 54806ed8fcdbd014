namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 企业性质
    /// </summary>
    public class EnterprisePropEnum
    {
        /// <summary>
        /// 国营
        /// </summary>
        public const string State = "0";

        /// <summary>
        /// 民营
        /// </summary>
        public const string Private = "1";

        /// <summary>
        /// 公私合营
        /// </summary>
        public const string Copartership = "2";

        /// <summary>
        /// 其他
        /// </summary>
        public const string Other = "3";
    }
}
