/*
 * Template for validating one client trade application. Validate resets the shared state, rejects
 * a null BusinApp, and otherwise calls the subclass's ValidateByBusiness. That method reports each
 * check through SetValidate, and Validate packs the accumulated flag and messages into a
 * ClientValidateResult. The state lives in instance fields, so concurrent Validate calls on one
 * instance share it.
 */
using System;
using ObvaRia.Business.Entity;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 客户端交易申请校验基类：子类在 ValidateByBusiness 中按业务校验，不通过时调用 SetValidate
    /// </summary>
    public abstract class BusinAppClientBaseValidator
    {
        private bool _isValid = true;
        private string _message = string.Empty;

        protected BusinAppClientBaseValidator(BusinApp businapp)
        {
            this.BusinApp = businapp;
        }

        /// <summary>
        /// 待校验的交易申请
        /// </summary>
        public BusinApp BusinApp { get; private set; }

        /// <summary>
        /// 校验，每次调用重新开始；申请为空时不通过
        /// </summary>
        public ClientValidateResult Validate()
        {
            // Resetting here keeps failures and messages from an earlier Validate call out of this
            // one.
            _isValid = true;
            _message = string.Empty;
            if (BusinApp == null)
            {
                SetValidate(false, "交易申请不能为空");
            }
            else
            {
                ValidateByBusiness();
            }
            return ClientValidateResult.Create(_isValid, _message);
        }

        /// <summary>
        /// 业务验证
        /// </summary>
        protected abstract void ValidateByBusiness();

        /// <summary>
        /// 记录校验结果：一次不通过即不通过，各次的提示依次保留
        /// </summary>
        protected void SetValidate(bool isValid, string message)
        {
            // Results are ANDed. For example, calls with true, false and true leave the result
            // false.
            _isValid = _isValid && isValid;
            if (!string.IsNullOrEmpty(message))
            {
                // Messages are joined with Environment.NewLine, so "A" then "B" gives "A" and "B"
                // on separate lines. Null or empty messages are skipped.
                _message = string.IsNullOrEmpty(_message) ? message : _message + Environment.NewLine + message;
            }
        }
    }
}
