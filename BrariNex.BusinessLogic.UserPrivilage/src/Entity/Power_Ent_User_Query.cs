using System;

namespace BrariNex.BusinessLogic.UserPrivilage.Entity
{
    /// <summary>
    /// Row of a user list: account state, lock and logout flags, and the investment group the user
    /// belongs to.
    /// </summary>
    public class Power_Ent_User_Query
    {
        /// <summary>
        /// 用户信息是否修改
        /// </summary>
        public bool IsModify { get; set; }

        /// <summary>
        /// 用户信息是否可以重置密码
        /// </summary>
        public bool IsResetPwd { get; set; }

        /// <summary>
        /// 用户信息是否可以注销
        /// </summary>
        public bool IsLogOut { get; set; }

        /// <summary>
        /// 注销状态
        /// </summary>
        public int LogOutState { get; set; }

        /// <summary>
        /// 解锁状态
        /// </summary>
        public int FzState { get; set; }

        /// <summary>
        /// 用户信息是否可以解锁
        /// </summary>
        public bool IsFz { get; set; }

        /// <summary>
        /// 用户编号
        /// </summary>
        public string UserNo { get; set; }

        /// <summary>
        /// 用户姓名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 投资组编号
        /// </summary>
        public string InvestGroupNo { get; set; }

        /// <summary>
        /// 投资组名称
        /// </summary>
        public string InvestGroup { get; set; }

        /// <summary>
        /// 用户状态
        /// </summary>
        public String AccountState { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public int IsLock { get; set; }

        /// <summary>
        /// 用户类型
        /// </summary>
        public int UserRole { get; set; }
    }
}
