/*
 * Rejects a business application that has no default dividend method: when DefDividendMethod is
 * null, empty or only whitespace, the base validator is told the check failed, with a prompt to
 * choose one.
 */
using BrariNex.BusinessLogic.LogicCommon.Entity;
using ObvaRia.Business.Contract;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 分红方式校验
    /// </summary>
    class DividendMethodValidator : BusinAppClientBaseValidator, IBusinAppClientValidator
    {
        public DividendMethodValidator(BusinApp businapp)
            :base(businapp)
        { 
        
        }

        protected override void ValidateByBusiness()
        {
            if (string.IsNullOrWhiteSpace(BusinApp.DefDividendMethod))
            {
                SetValidate(false, "请选择一种分红方式");              
            }
        }
    }
}
