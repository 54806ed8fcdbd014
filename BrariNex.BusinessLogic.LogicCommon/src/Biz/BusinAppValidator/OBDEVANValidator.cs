/*
 * Flags certain business codes as unsupported when the trade's bank account has bank code "002".
 * The outcome is exposed through HasTip and TipMessage rather than a return value. The constructor
 * stores the code and the account, clears both outputs and fills the code list, so Validate can be
 * called right after construction. The bank code is only inspected when the business code is in
 * the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrariNex.Utility;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.WCF;
using ObvaRia.Business.Entity.Model;
using ObvaRia.Business.Contract;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 工行托管产品验证
    /// 相关业务：
    /// 536追加申购、0336申购赎回转换、0936赎回转换
    /// </summary>
    public class OBDEVANValidator
    {
        /// <summary>
        /// 交易账户
        /// </summary>
        private readonly BankAccount _bankAccount;
        /// <summary>
        /// 业务代码
        /// </summary>
        private readonly string _businessCode = "";
        /// <summary>
        /// Business codes that trigger the tip; filled only by Init and compared with exact,
        /// whole-string equality.
        /// </summary>
        private readonly List<string> _businessCodes = new List<string>();

        public OBDEVANValidator(string businessCode, BankAccount bankAccount)
        {
            _bankAccount = bankAccount;
            _businessCode = businessCode;
            this.HasTip = false;
            this.TipMessage = "";
            Init();
        }

        /// <summary>
        /// 消息提示
        /// </summary>
        public string TipMessage { get; private set; }

        /// <summary>
        /// 是否提示
        /// </summary>
        public bool HasTip { get; private set; }

        /// <summary>
        /// 验证
        /// </summary>
        public void Validate()
        {
            // A missing account sets a message but leaves HasTip false, so callers that check only
            // HasTip see no tip.
            if (_bankAccount == null)
            {
                TipMessage = "银行账户不存在";
                return;
            }
            if (_businessCodes.Contains(_businessCode) && "002" == _bankAccount.BankCode.Trim())
            {
                HasTip = true;
                TipMessage = "此产品为工行托管，暂不支持该业务";
            }
        }

        private void Init()
        {
            //初始化需要验证的业务
            _businessCodes.Clear();
            _businessCodes.Add("536");
            _businessCodes.Add("336");
            _businessCodes.Add("936");
        }
    }
}
