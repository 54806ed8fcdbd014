using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 日志信息模块-状态
    /// </summary>
    [DataContract]
    public class LogInfoCompositeStateEnum
    {
        /// <summary>
        /// 导入待复核
        /// </summary>
        [DataMember]
        public const string 导入待复核 = "导入待复核";

        /// <summary>
        /// 导入复核失败
        /// </summary>
        [DataMember]
        public const string 导入复核失败 = "导入复核失败";

        /// <summary>
        /// 导入复核通过
        /// </summary>
        [DataMember]
        public const string 导入复核通过 = "导入复核通过";

        /// <summary>
        /// 手工下单待执行
        /// </summary>
        [DataMember]
        public const string 手工下单待执行 = "手工下单待执行";

        /// <summary>
        /// 申购待执行
        /// </summary>
        [DataMember]
        public const string 申购待执行 = "申购待执行";

        /// <summary>
        /// 申购执行复核通过
        /// </summary>
        [DataMember]
        public const string 申购执行复核通过 = "申购执行复核通过";

        /// <summary>
        /// 申购执行复核失败
        /// </summary>
        [DataMember]
        public const string 申购执行复核失败 = "申购执行复核失败";

        /// <summary>
        /// 认购待执行
        /// </summary>
        [DataMember]
        public const string 认购待执行 = "认购待执行";

        /// <summary>
        /// 认购执行复核通过
        /// </summary>
        [DataMember]
        public const string 认购执行复核通过 = "认购执行复核通过";

        /// <summary>
        /// 认购执行复核失败
        /// </summary>
        [DataMember]
        public const string 认购执行复核失败 = "认购执行复核失败";

        /// <summary>
        /// 赎回待执行
        /// </summary>
        [DataMember]
        public const string 赎回待执行 = "赎回待执行";

        /// <summary>
        /// 赎回执行复核通过
        /// </summary>
        [DataMember]
        public const string 赎回执行复核通过 = "赎回执行复核通过";

        /// <summary>
        /// 赎回执行复核失败
        /// </summary>
        [DataMember]
        public const string 赎回执行复核失败 = "赎回执行复核失败";

        /// <summary>
        /// 转换待执行
        /// </summary>
        [DataMember]
        public const string 转换待执行 = "转换待执行";

        /// <summary>
        /// 转换执行复核通过
        /// </summary>
        [DataMember]
        public const string 转换执行复核通过 = "转换执行复核通过";

        /// <summary>
        /// 转换执行复核失败
        /// </summary>
        [DataMember]
        public const string 转换执行复核失败 = "转换执行复核失败";

        /// <summary>
        /// 定投待执行
        /// </summary>
        [DataMember]
        public const string 定投待执行 = "定投待执行";

        /// <summary>
        /// 定投执行复核通过
        /// </summary>
        [DataMember]
        public const string 定投执行复核通过 = "定投执行复核通过";

        /// <summary>
        /// 定投执行复核失败
        /// </summary>
        [DataMember]
        public const string 定投执行复核失败 = "定投执行复核失败";

        /// <summary>
        /// 转托管待执行
        /// </summary>
        [DataMember]
        public const string 转托管待执行 = "转托管待执行";

        /// <summary>
        /// 转托管执行复核通过
        /// </summary>
        [DataMember]
        public const string 转托管执行复核通过 = "转托管执行复核通过";

        /// <summary>
        /// 转托管执行复核失败
        /// </summary>
        [DataMember]
        public const string 转托管执行复核失败 = "转托管执行复核失败";

        /// <summary>
        /// 跨市转托管待执行
        /// </summary>
        [DataMember]
        public const string 跨市转托管待执行 = "跨市转托管待执行";

        /// <summary>
        /// 跨市转托管执行复核通过
        /// </summary>
        [DataMember]
        public const string 跨市转托管执行复核通过 = "跨市转托管执行复核通过";

        /// <summary>
        /// 跨市转托管执行复核失败
        /// </summary>
        [DataMember]
        public const string 跨市转托管执行复核失败 = "跨市转托管执行复核失败";

        /// <summary>
        /// 修改分红方式待执行
        /// </summary>
        [DataMember]
        public const string 修改分红方式待执行 = "修改分红方式待执行";

        /// <summary>
        /// 修改分红方式执行复核通过
        /// </summary>
        [DataMember]
        public const string 修改分红方式执行复核通过 = "修改分红方式执行复核通过";

        /// <summary>
        /// 修改分红方式执行复核失败
        /// </summary>
        [DataMember]
        public const string 修改分红方式执行复核失败 = "修改分红方式执行复核失败";

        /// <summary>
        /// 撤单待执行
        /// </summary>
        [DataMember]
        public const string 撤单待执行 = "撤单待执行";

        /// <summary>
        /// 撤单执行复核通过
        /// </summary>
        [DataMember]
        public const string 撤单执行复核通过 = "撤单执行复核通过";

        /// <summary>
        /// 撤单执行复核失败
        /// </summary>
        [DataMember]
        public const string 撤单执行复核失败 = "撤单执行复核失败";

        /// <summary>
        /// 产品开户待执行
        /// </summary>
        [DataMember]
        public const string 产品开户待执行 = "产品开户待执行";

        /// <summary>
        /// 产品开户复核通过
        /// </summary>
        [DataMember]
        public const string 产品开户复核通过 = "产品开户复核通过";

        /// <summary>
        /// 产品开户复核失败
        /// </summary>
        [DataMember]
        public const string 产品开户复核失败 = "产品开户复核失败";

        /// <summary>
        /// 产品修改待执行
        /// </summary>
        [DataMember]
        public const string 产品修改待执行 = "产品修改待执行";

        /// <summary>
        /// 产品修改复核通过
        /// </summary>
        [DataMember]
        public const string 产品修改复核通过 = "产品修改复核通过";

        /// <summary>
        /// 产品修改复核失败
        /// </summary>
        [DataMember]
        public const string 产品修改复核失败 = "产品修改复核失败";

        /// <summary>
        /// 产品注销待执行
        /// </summary>
        [DataMember]
        public const string 产品注销待执行 = "产品注销待执行";

        /// <summary>
        /// 产品注销复核通过
        /// </summary>
        [DataMember]
        public const string 产品注销复核通过 = "产品注销复核通过";

        /// <summary>
        /// 产品注销复核失败
        /// </summary>
        [DataMember]
        public const string 产品注销复核失败 = "产品注销复核失败";

        /// <summary>
        /// 基金账户新建待复核
        /// </summary>
        [DataMember]
        public const string 基金账户新建待复核 = "基金账户新建待复核";

        /// <summary>
        /// 基金账户新建复核通过
        /// </summary>
        [DataMember]
        public const string 基金账户新建复核通过 = "基金账户新建复核通过";

        /// <summary>
        /// 基金账户新建复核失败
        /// </summary>
        [DataMember]
        public const string 基金账户新建复核失败 = "基金账户新建复核失败";

        /// <summary>
        /// 基金账户修改待复核
        /// </summary>
        [DataMember]
        public const string 基金账户修改待复核 = "基金账户修改待复核";

        /// <summary>
        /// 基金账户修改复核通过
        /// </summary>
        [DataMember]
        public const string 基金账户修改复核通过 = "基金账户修改复核通过";

        /// <summary>
        /// 基金账户修改复核失败
        /// </summary>
        [DataMember]
        public const string 基金账户修改复核失败 = "基金账户修改复核失败";

        /// <summary>
        /// 基金账户注销待复核
        /// </summary>
        [DataMember]
        public const string 基金账户注销待复核 = "基金账户注销待复核";

        /// <summary>
        /// 基金账户注销复核通过
        /// </summary>
        [DataMember]
        public const string 基金账户注销复核通过 = "基金账户注销复核通过";

        /// <summary>
        /// 基金账户注销复核失败
        /// </summary>
        [DataMember]
        public const string 基金账户注销复核失败 = "基金账户注销复核失败";

        /// <summary>
        /// 新增人员
        /// </summary>
        [DataMember]
        public const string 新增人员 = "新增人员";

        /// <summary>
        /// 修改人员
        /// </summary>
        [DataMember]
        public const string 修改人员 = "修改人员";

        /// <summary>
        /// 冻结人员
        /// </summary>
        [DataMember]
        public const string 冻结人员 = "冻结人员";

        /// <summary>
        /// 解冻人员
        /// </summary>
        [DataMember]
        public const string 解冻人员 = "解冻人员";

        /// <summary>
        /// 注销人员
        /// </summary>
        [DataMember]
        public const string 注销人员 = "注销人员";

        /// <summary>
        /// 新增用户组
        /// </summary>
        [DataMember]
        public const string 新增用户组 = "新增用户组";

        /// <summary>
        /// 冻结用户组
        /// </summary>
        [DataMember]
        public const string 冻结用户组 = "冻结用户组";

        /// <summary>
        /// 注销用户组
        /// </summary>
        [DataMember]
        public const string 注销用户组 = "注销用户组";

        /// <summary>
        /// 登入
        /// </summary>
        [DataMember]
        public const string 登入 = "登入";

        /// <summary>
        /// 登出
        /// </summary>
        [DataMember]
        public const string 登出 = "登出";

        /// <summary>
        /// 导出
        /// </summary>
        [DataMember]
        public const string 导出 = "导出";

        /// <summary>
        /// 销售机构维护
        /// </summary>
        [DataMember]
        public const string 销售机构维护 = "销售机构维护";

        /// <summary>
        /// 锁定用户
        /// </summary>
        [DataMember]
        public const string 锁定用户 = "锁定用户";

        /// <summary>
        /// 解锁用户
        /// </summary>
        [DataMember]
        public const string 解锁用户 = "解锁用户";
    }

    /// <summary>
    /// 日志信息模块-系统状态
    /// </summary>
    [DataContract]
    public class LogInfoCompositeStateEnum_System
    {
        /// <summary>
        /// 新增人员
        /// </summary>
        [DataMember]
        public const string 新增人员 = "新增人员";

        /// <summary>
        /// 修改人员
        /// </summary>
        [DataMember]
        public const string 修改人员 = "修改人员";

        /// <summary>
        /// 冻结人员
        /// </summary>
        [DataMember]
        public const string 冻结人员 = "冻结人员";

        /// <summary>
        /// 解冻人员
        /// </summary>
        [DataMember]
        public const string 解冻人员 = "解冻人员";

        /// <summary>
        /// 注销人员
        /// </summary>
        [DataMember]
        public const string 注销人员 = "注销人员";

        /// <summary>
        /// 新增用户组
        /// </summary>
        [DataMember]
        public const string 新增用户组 = "新增用户组";

        /// <summary>
        /// 冻结用户组
        /// </summary>
        [DataMember]
        public const string 冻结用户组 = "冻结用户组";

        /// <summary>
        /// 注销用户组
        /// </summary>
        [DataMember]
        public const string 注销用户组 = "注销用户组";

        /// <summary>
        /// 登入
        /// </summary>
        [DataMember]
        public const string 登入 = "登入";

        /// <summary>
        /// 登出
        /// </summary>
        [DataMember]
        public const string 登出 = "登出";

        /// <summary>
        /// 销售机构维护
        /// </summary>
        [DataMember]
        public const string 销售机构维护 = "销售机构维护";
    }

    /// <summary>
    /// 日志信息模块-交易管理状态
    /// </summary>
    [DataContract]
    public class LogInfoCompositeStateEnum_Trade
    {

        /// <summary>
        /// 导入待复核
        /// </summary>
        [DataMember]
        public const string 导入待复核 = "导入待复核";

        /// <summary>
        /// 导入复核失败
        /// </summary>
        [DataMember]
        public const string 导入复核失败 = "导入复核失败";

        /// <summary>
        /// 导入复核通过
        /// </summary>
        [DataMember]
        public const string 导入复核通过 = "导入复核通过";

        /// <summary>
        /// 手工下单待执行
        /// </summary>
        [DataMember]
        public const string 手工下单待执行 = "手工下单待执行";

        /// <summary>
        /// 申购待执行
        /// </summary>
        [DataMember]
        public const string 申购待执行 = "申购待执行";

        /// <summary>
        /// 申购执行复核通过
        /// </summary>
        [DataMember]
        public const string 申购执行复核通过 = "申购执行复核通过";

        /// <summary>
        /// 申购执行复核失败
        /// </summary>
        [DataMember]
        public const string 申购执行复核失败 = "申购执行复核失败";

        /// <summary>
        /// 认购待执行
        /// </summary>
        [DataMember]
        public const string 认购待执行 = "认购待执行";

        /// <summary>
        /// 认购执行复核通过
        /// </summary>
        [DataMember]
        public const string 认购执行复核通过 = "认购执行复核通过";

        /// <summary>
        /// 认购执行复核失败
        /// </summary>
        [DataMember]
        public const string 认购执行复核失败 = "认购执行复核失败";

        /// <summary>
        /// 赎回待执行
        /// </summary>
        [DataMember]
        public const string 赎回待执行 = "赎回待执行";

        /// <summary>
        /// 赎回执行复核通过
        /// </summary>
        [DataMember]
        public const string 赎回执行复核通过 = "赎回执行复核通过";

        /// <summary>
        /// 赎回执行复核失败
        /// </summary>
        [DataMember]
        public const string 赎回执行复核失败 = "赎回执行复核失败";

        /// <summary>
        /// 转换待执行
        /// </summary>
        [DataMember]
        public const string 转换待执行 = "转换待执行";

        /// <summary>
        /// 转换执行复核通过
        /// </summary>
        [DataMember]
        public const string 转换执行复核通过 = "转换执行复核通过";

        /// <summary>
        /// 转换执行复核失败
        /// </summary>
        [DataMember]
        public const string 转换执行复核失败 = "转换执行复核失败";

        /// <summary>
        /// 定投待执行
        /// </summary>
        [DataMember]
        public const string 定投待执行 = "定投待执行";

        /// <summary>
        /// 定投执行复核通过
        /// </summary>
        [DataMember]
        public const string 定投执行复核通过 = "定投执行复核通过";

        /// <summary>
        /// 定投执行复核失败
        /// </summary>
        [DataMember]
        public const string 定投执行复核失败 = "定投执行复核失败";

        /// <summary>
        /// 转托管待执行
        /// </summary>
        [DataMember]
        public const string 转托管待执行 = "转托管待执行";

        /// <summary>
        /// 转托管执行复核通过
        /// </summary>
        [DataMember]
        public const string 转托管执行复核通过 = "转托管执行复核通过";

        /// <summary>
        /// 转托管执行复核失败
        /// </summary>
        [DataMember]
        public const string 转托管执行复核失败 = "转托管执行复核失败";

        /// <summary>
        /// 跨市转托管待执行
        /// </summary>
        [DataMember]
        public const string 跨市转托管待执行 = "跨市转托管待执行";

        /// <summary>
        /// 跨市转托管执行复核通过
        /// </summary>
        [DataMember]
        public const string 跨市转托管执行复核通过 = "跨市转托管执行复核通过";

        /// <summary>
        /// 跨市转托管执行复核失败
        /// </summary>
        [DataMember]
        public const string 跨市转托管执行复核失败 = "跨市转托管执行复核失败";

        /// <summary>
        /// 修改分红方式待执行
        /// </summary>
        [DataMember]
        public const string 修改分红方式待执行 = "修改分红方式待执行";

        /// <summary>
        /// 修改分红方式执行复核通过
        /// </summary>
        [DataMember]
        public const string 修改分红方式执行复核通过 = "修改分红方式执行复核通过";

        /// <summary>
        /// 修改分红方式执行复核失败
        /// </summary>
        [DataMember]
        public const string 修改分红方式执行复核失败 = "修改分红方式执行复核失败";

        /// <summary>
        /// 撤单待执行
        /// </summary>
        [DataMember]
        public const string 撤单待执行 = "撤单待执行";

        /// <summary>
        /// 撤单执行复核通过
        /// </summary>
        [DataMember]
        public const string 撤单执行复核通过 = "撤单执行复核通过";

        /// <summary>
        /// 撤单执行复核失败
        /// </summary>
        [DataMember]
        public const string 撤单执行复核失败 = "撤单执行复核失败";

        /// <summary>
        /// 产品开户待执行
        /// </summary>
        [DataMember]
        public const string 产品开户待执行 = "产品开户待执行";

        /// <summary>
        /// 产品开户复核通过
        /// </summary>
        [DataMember]
        public const string 产品开户复核通过 = "产品开户复核通过";

        /// <summary>
        /// 产品开户复核失败
        /// </summary>
        [DataMember]
        public const string 产品开户复核失败 = "产品开户复核失败";

        /// <summary>
        /// 产品修改待执行
        /// </summary>
        [DataMember]
        public const string 产品修改待执行 = "产品修改待执行";

        /// <summary>
        /// 产品修改复核通过
        /// </summary>
        [DataMember]
        public const string 产品修改复核通过 = "产品修改复核通过";

        /// <summary>
        /// 产品修改复核失败
        /// </summary>
        [DataMember]
        public const string 产品修改复核失败 = "产品修改复核失败";

        /// <summary>
        /// 产品注销待执行
        /// </summary>
        [DataMember]
        public const string 产品注销待执行 = "产品注销待执行";

        /// <summary>
        /// 产品注销复核通过
        /// </summary>
        [DataMember]
        public const string 产品注销复核通过 = "产品注销复核通过";

        /// <summary>
        /// 产品注销复核失败
        /// </summary>
        [DataMember]
        public const string 产品注销复核失败 = "产品注销复核失败";

        /// <summary>
        /// 基金账户新建待复核
        /// </summary>
        [DataMember]
        public const string 基金账户新建待复核 = "基金账户新建待复核";

        /// <summary>
        /// 基金账户新建复核通过
        /// </summary>
        [DataMember]
        public const string 基金账户新建复核通过 = "基金账户新建复核通过";

        /// <summary>
        /// 基金账户新建复核失败
        /// </summary>
        [DataMember]
        public const string 基金账户新建复核失败 = "基金账户新建复核失败";

        /// <summary>
        /// 基金账户修改待复核
        /// </summary>
        [DataMember]
        public const string 基金账户修改待复核 = "基金账户修改待复核";

        /// <summary>
        /// 基金账户修改复核通过
        /// </summary>
        [DataMember]
        public const string 基金账户修改复核通过 = "基金账户修改复核通过";

        /// <summary>
        /// 基金账户修改复核失败
        /// </summary>
        [DataMember]
        public const string 基金账户修改复核失败 = "基金账户修改复核失败";

        /// <summary>
        /// 基金账户注销待复核
        /// </summary>
        [DataMember]
        public const string 基金账户注销待复核 = "基金账户注销待复核";

        /// <summary>
        /// 基金账户注销复核通过
        /// </summary>
        [DataMember]
        public const string 基金账户注销复核通过 = "基金账户注销复核通过";

        /// <summary>
        /// 基金账户注销复核失败
        /// </summary>
        [DataMember]
        public const string 基金账户注销复核失败 = "基金账户注销复核失败";

        /// <summary>
        /// 导出
        /// </summary>
        [DataMember]
        public const string 导出 = "导出";
    }
}
