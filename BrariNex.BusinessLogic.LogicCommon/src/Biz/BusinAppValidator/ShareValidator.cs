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
             // Zero and negative shares are rejected, and the message is empty when the value is
             // valid.
             bool b = businApp.ApplicationVol > 0;
                if (!b)
                {
                    return ClientValidateResult.Create(b, "申请份额无效！");
                }
                return ClientValidateResult.Create(b, "");
        }
    }
}
