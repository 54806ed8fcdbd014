/*
 * Validation outcome whose properties have private setters, so outside code sets them only through
 * Create; a plain new instance has IsValid false and Message null.
 */
namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 客户端校验结果
    /// </summary>
    public class ClientValidateResult
    {
        /// <summary>
        /// 是否通过
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; private set; }

        public static ClientValidateResult Create(bool isValid, string message)
        {
            return new ClientValidateResult() { IsValid = isValid, Message = message };
        }
    }
}
