using System;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// Only -1, 0, 2 and 9 are defined; 1 and 3 to 8 match no state.
    /// </summary>
    [Obsolete("废弃")]
    public class RevokeStateEnum
    {
        /// <summary>
        /// 不能撤单
        /// </summary>
        public const int NoDeal = -1;
        /// <summary>
        /// 撤单待复核
        /// </summary>
        public const int WaitCheck = 0;
        /// <summary>
        /// 复核通过
        /// </summary>
        public const int CheckPass = 2;
        /// <summary>
        /// 复核失败
        /// </summary>
        public const int CheckFailed = 9;
    }
}
