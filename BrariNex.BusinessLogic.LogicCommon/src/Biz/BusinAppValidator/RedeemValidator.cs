/*
 * Checks a redemption application by delegating to ShareValidator, which accepts only a positive
 * ApplicationVol.
 */
using BrariNex.BusinessLogic.LogicCommon.Entity;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    class RedeemValidator : BusinAppClientBaseValidator, IBusinAppClientValidator
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public RedeemValidator(BusinApp businapp)
            :base(businapp)
        { 

        }

        /// <summary>
        /// 业务验证
        /// </summary>
        protected override void ValidateByBusiness()
        {
            // On failure, the shared result's flag and message are passed to SetValidate; a valid
            // share leaves the base validator untouched here.
            ClientValidateResult validateResult = ShareValidator.Validate(BusinApp);
            if (!validateResult.IsValid)
            {
                SetValidate(validateResult.IsValid, validateResult.Message);
                return;
            }
        }
    }
}
