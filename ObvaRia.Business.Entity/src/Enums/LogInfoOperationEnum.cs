/*
 * Chinese labels for operations recorded in the info log, covering trades, products, fund
 * accounts, staff, user groups, sessions, export and distributors. Every constant's value is its
 * own identifier, so 手工下单 gives "手工下单" and the stored text is the readable label itself.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    public class LogInfoOperationEnum
    {
        [DataMember]
        public const string 导入 = "导入";
        [DataMember]
        public const string 手工下单 = "手工下单";
        /// <summary>
        /// Trade operations from 申购 to 撤单; SiteMsgOperationEnum holds the same strings, so values
        /// compare equal across the two classes.
        /// </summary>
        [DataMember]
        public const string 申购 = "申购";
        [DataMember]
        public const string 认购 = "认购";
        [DataMember]
        public const string 赎回 = "赎回";
        [DataMember]
        public const string 转换 = "转换";
        [DataMember]
        public const string 定投 = "定投";
        [DataMember]
        public const string 转托管 = "转托管";
        [DataMember]
        public const string 跨市转托管 = "跨市转托管";
        [DataMember]
        public const string 修改分红方式 = "修改分红方式";
        [DataMember]
        public const string 撤单 = "撤单";
        /// <summary>
        /// Product, fund-account and staff operations carry the object in the label, such as 产品注销
        /// against 基金账户注销, so each stays distinct.
        /// </summary>
        [DataMember]
        public const string 产品开户 = "产品开户";
        [DataMember]
        public const string 产品修改 = "产品修改";
        [DataMember]
        public const string 产品注销 = "产品注销";
        [DataMember]
        public const string 基金账户新建 = "基金账户新建";
        [DataMember]
        public const string 基金账户修改 = "基金账户修改";
        [DataMember]
        public const string 基金账户注销 = "基金账户注销";
        [DataMember]
        public const string 新增人员 = "新增人员";
        [DataMember]
        public const string 修改人员 = "修改人员";
        [DataMember]
        public const string 冻结人员 = "冻结人员";
        [DataMember]
        public const string 解冻人员 = "解冻人员";
        [DataMember]
        public const string 注销人员 = "注销人员";
        [DataMember]
        public const string 新增用户组 = "新增用户组";
        [DataMember]
        public const string 冻结用户组 = "冻结用户组";
        [DataMember]
        public const string 注销用户组 = "注销用户组";
        /// <summary>
        /// Session and account-lock operations follow.
        /// </summary>
        [DataMember]
        public const string 登入 = "登入";
        [DataMember]
        public const string 登出 = "登出";
        [DataMember]
        public const string 导出 = "导出";
        [DataMember]
        public const string 销售机构维护 = "销售机构维护";
        [DataMember]
        public const string 锁定用户 = "锁定用户";
        [DataMember]
        public const string 解锁用户 = "解锁用户";


    }
}
