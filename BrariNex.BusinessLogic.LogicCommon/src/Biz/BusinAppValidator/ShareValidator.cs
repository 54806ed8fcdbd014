/*
 * Shared share-volume check: any ApplicationVol above zero is valid with an empty message, while
 * zero or a negative volume gives an invalid result with an error message.
 */
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 份额 校验
    /// </summary>
    class ShareValidator
    {
        public static ClientValidateResult Validate(BusinApp businApp)
        {
             bool isValid = businApp.ApplicationVol > 0;
                if (!isValid)
                {
                    return ClientValidateResult.Create(isValid, "申请份额无效！");
                }
                return ClientValidateResult.Create(isValid, "");
        }
    }
}
