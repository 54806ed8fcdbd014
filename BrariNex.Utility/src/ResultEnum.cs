namespace BrariNex.Utility
{
    /// <summary>
    /// 返回结果标识（与 PageResultInfo.result 比较时转为 int）
    /// </summary>
    public enum ResultEnum
    {
        /// <summary>
        /// 失败
        /// </summary>
        Failed = 0,

        /// <summary>
        /// 成功
        /// </summary>
        Success = 1
    }

    /// <summary>
    /// 返回结果标识的 int 常量
    /// </summary>
    public static class ResultType
    {
        public const int Succeed = (int)ResultEnum.Success;

        public const int Fail = (int)ResultEnum.Failed;
    }

    /// <summary>
    /// 数据枚举
    /// </summary>
    public class EnumData
    {
        /// <summary>
        /// 是否需要重置密码（LoginUser.IsNeedResetPwd）
        /// </summary>
        public enum EnumIsNeedResetPwd
        {
            否 = 0,
            是 = 1
        }
    }
}
