namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 客户端交易申请校验
    /// </summary>
    public interface IBusinAppClientValidator
    {
        /// <summary>
        /// 校验
        /// </summary>
        ClientValidateResult Validate();
    }
}
