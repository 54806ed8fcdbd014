namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 文件类型编码枚举
    /// </summary>
    public class FileCodeEnum
    {
#region 基金账户

        /// <summary>
        /// 个人基金账户开户申请
        /// </summary>
        public const string JG001 = "JG001";

        /// <summary>
        /// 个人基金账户开户申请附加信息
        /// </summary>
        public const string JG002 = "JG002";

        /// <summary>
        /// 法人基金账户开户申请
        /// </summary>
        public const string JG003 = "JG003";

        /// <summary>
        /// 法人基金账户关联法人信息
        /// </summary>
        public const string JG004 = "JG004";

        /// <summary>
        /// 基金账户修改申请
        /// </summary>
        public const string JG005 = "JG005";

        /// <summary>
        /// 基金账户修改附加信息
        /// </summary>
        public const string JG006 = "JG006";

        /// <summary>
        /// 基金账户挂失解挂解冻申请
        /// </summary>
        public const string JG007 = "JG007";

        /// <summary>
        ///  个人基金账户开户确认	
        /// </summary>
        public const string JG101 = "JG101";

        /// <summary>
        ///  个人基金账户开户确认附加信息
        /// </summary>
        public const string JG102 = "JG102";

        /// <summary>
        /// 法人基金账户开户确认	
        /// </summary>
        public const string JG103 = "JG103";

        /// <summary>
        /// 法人基金账户开户确认附加信息	
        /// </summary>
        public const string JG104 = "JG104";

        /// <summary>
        /// 基金账户修改确认	
        /// </summary>
        public const string JG105 = "JG105";

        /// <summary>
        /// 基金账户修改确认附加信息
        /// </summary>
        public const string JG106 = "JG106";

        /// <summary>
        /// 基金账户挂失解挂解冻确认
        /// </summary>
        public const string JG107 = "JG107";

        /// <summary>
        /// 基金账户(分级账户)信息确认
        /// </summary>
        public const string JG108 = "JG108";

#endregion

#region 基金交易

        /// <summary>
        /// 申购
        /// </summary>
        public const string CP000 = "CP000";

        /// <summary>
        /// 认购
        /// </summary>
        public const string CP001 = "CP001";

        /// <summary>
        /// 赎回
        /// </summary>
        public const string CP002 = "CP002";

        /// <summary>
        /// 调增调减申请
        /// </summary>
        public const string CP003 = "CP003";

        /// <summary>
        /// 基金账户(分级账户)信息申请
        /// </summary>
        public const string CP004 = "CP004";

        /// <summary>
        /// 查询交易申请
        /// </summary>
        public const string CP005 = "CP005";

#endregion
    }
}
