namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// These codes are in the 9000xx range, apart from ordinary return codes such as
    /// ReturnCodeEnum.Rtn9999.
    /// </summary>
    public class ErrorCodeEnum
    {
        /// <summary>
        /// 超时类型错误代码
        /// </summary>
        public const string TimeoutCode = "900001";
        /// <summary>
        /// 权限验证错误代码
        /// </summary>
        public const string PrivilageCode = "900100";
    }
}
