using System;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 审核结果状态
    /// </summary>
	[Obsolete("该枚举已经废弃，必须使用AuditStatusEnum")]
   public class InvestAuditResultEnum
    {
        /// <summary>
        /// 待提交审核
        /// </summary>
        public const int WaitCommit = -1;

        /// <summary>
        /// 提交审核
        /// </summary>
        public const int Commit = 0;

        /// <summary>
        /// 待审核回调
        /// </summary>
        public const int CheckCallback = 1;

        /// <summary>
        /// 审核通过
        /// </summary>
        public const int CheckSucceed = 2;

        /// <summary>
        /// 取消提交
        /// </summary>
        public const int CommitCancel = 8;

        /// <summary>
        /// 审核未通过
        /// </summary>
        public const int CheckFailed = 9;
    }
}
