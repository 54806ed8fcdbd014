namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// The codes are grouped by thousands: 1xxx for viewing, 2xxx for editing and 3xxx for review
    /// and approval.
    /// </summary>
    public class PrivilageEnum
    {
        /// <summary>
        /// 空白权限值
        /// </summary>
        public const string EmptyValue = "000000";

        #region 权限位标记

        /// <summary>
        /// 浏览权限标志
        /// </summary>
        public const int BROWSE = 1001;

        /// <summary>
        /// 查询权限标志
        /// </summary>
        public const int QUERY = 1002;

        /// <summary>
        /// 导出权限标志
        /// </summary>
        public const int EXPORT = 1003;

        /// <summary>
        /// 新建权限标志
        /// </summary>
        public const int NEW = 2001;

        /// <summary>
        /// 修改权限标志
        /// </summary>
        public const int MODIFY = 2002;

        /// <summary>
        /// 删除权限标志
        /// </summary>
        public const int DELETE = 2003;

        /// <summary>
        /// 复核权限标志
        /// </summary>
        public const int REVIEW = 3001;

        /// <summary>
        /// 审核权限标志
        /// </summary>
        public const int AUDIT = 3002;

        /// <summary>
        /// 执行权限标志
        /// </summary>
        public const int EXECUTE = 3005;

        #endregion 权限位标记
    }
}
