/*
 * Checks a business application on the client side and marks it invalid when its requested amount
 * is not positive, reporting that through the base validator's SetValidate.
 */
using BrariNex.BusinessLogic.LogicCommon.Entity;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 客户端 金额 验证
    /// </summary>
    class AmountClientValidator : BusinAppClientBaseValidator, IBusinAppClientValidator
    {
        public AmountClientValidator(BusinApp businapp)
            : base(businapp)
        {
            
        }

        protected override void ValidateByBusiness()
        {
            // Zero or negative amounts are rejected.
            bool isValid = BusinApp.ApplicationAmount > 0;
            if (!isValid)
            {
                // SetValidate is called only on failure, so a positive amount records nothing
                // here.
                SetValidate(isValid, "申请金额无效!");
            }
        }
    }
}
