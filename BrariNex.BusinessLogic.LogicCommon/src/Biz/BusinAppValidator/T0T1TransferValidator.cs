/*
 * Validates a T+0 to T+1 transfer by requiring a positive ApplicationVol and a target fund code.
 */
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
	/// <summary>
	/// T+0-T+1转换T+1验证
	/// </summary>
	class T0T1TransferValidator : BusinAppClientBaseValidator, IBusinAppClientValidator
	{
		/// <summary>
        /// 构造函数
        /// </summary>
        public T0T1TransferValidator(BusinApp businapp)
            : base(businapp)
        { 

        }

        /// <summary>
        /// 业务验证
        /// </summary>
        protected override void ValidateByBusiness()
        {
			bool isValid = BusinApp.ApplicationVol > 0;
			if (!isValid)
			{
				SetValidate(isValid, "申请份额无效！");
			}

			// Not an else branch: when both checks fail, SetValidate is called twice, first for
			// the volume and then for the missing target fund.
			if (string.IsNullOrEmpty(BusinApp.CodeOfTargetFund))
			{
				SetValidate(false, "请输入转入目标基金编码！");
			}
        }
	}
}
