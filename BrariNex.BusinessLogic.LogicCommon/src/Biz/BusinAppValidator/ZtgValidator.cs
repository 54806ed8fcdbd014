/*
 * Validates a transfer-of-custody application with checks that stop at the first failure: positive
 * volume, whole-number volume, a target distributor, and, for business code "0262", a target
 * branch.
 */
using System.Text.RegularExpressions;
using BrariNex.BusinessLogic.LogicCommon.Entity;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    class ZtgValidator : BusinAppClientBaseValidator, IBusinAppClientValidator
    {
        /// <summary>
        /// Accepts digit strings with no leading zero or sign; for example "100" matches, while
        /// "100.5" fails on the dot and "0" fails on the first digit.
        /// </summary>
        private readonly Regex regex = new Regex("^[1-9]\\d*$");
        public ZtgValidator(BusinApp businapp)
            : base(businapp)
        {

        }

        protected override void ValidateByBusiness()
        {
            //申请份额 校验
            ClientValidateResult validateResult = ShareValidator.Validate(BusinApp);
            if (!validateResult.IsValid)
            {
                SetValidate(false, validateResult.Message);
                return;
            }
            if (!regex.IsMatch(BusinApp.ApplicationVol.ToString()))
            {
                SetValidate(false, "[设置转托管业务]申请份额只支持整数!");
                return;
            }
            if (string.IsNullOrWhiteSpace(BusinApp.TargetDistributorCode))
            {
                SetValidate(false, "对方销售人不能为空");
                return;
            }
            //“设置转托管业务”；“划款方式”为“同一注册账户跨网点划款”时，网点号为必填项
            if (BusinApp.BusinessCode == "0262" && string.IsNullOrWhiteSpace(BusinApp.TargetBranchCode))
            {
                SetValidate(false, "网点号不能为空");
                return;
            }    
        }
    }
}
