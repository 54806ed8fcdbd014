using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 限制状态枚举
    /// </summary>
    [DataContract]
    public class LimitedStateEnum
    {
        /// <summary>
        /// 个人投资者
        /// </summary>
        public const string PublicInvestLimit = "1";
    }
}
