namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 渠道变量
    /// </summary>
    public class Tg_ChannelNoEnum
    {
        /// <summary>
        /// Only TA has a described meaning. TT's meaning is not described here.
        /// </summary>
        public const string TT = "0";

        /// <summary>
        /// 恒生渠道
        /// </summary>
        public const string TA = "1";
    }
}
