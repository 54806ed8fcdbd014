/*
 * Checks every fund code used by a set of trade applications against supplied fund records. A
 * missing record makes validation fail, and a record in a non-normal state only adds a tip.
 * Validate must be called before IsValid, HasTip and TipMessage mean anything, because the
 * constructor only sets them to the passing state. The results are kept in properties, so repeated
 * calls recompute them.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.PageEntity.PublicInfo;

namespace BrariNex.BusinessLogic.LogicCommon.Biz.BusinAppValidator
{
    /// <summary>
    /// 下单前的基金校验：申请中的基金及转入目标基金须能查到基金信息（否则不通过），
    /// 基金状态不是正常（"0"）的给出提示，由下单人确认是否继续
    /// </summary>
    public class ZDProductValidator
    {
        /// <summary>
        /// Fund states are compared to this code by ordinal string equality, so "00" or " 0" counts
        /// as not normal.
        /// </summary>
        private const string NormalFundState = "0";

        private readonly List<BusinApp> _businApps;
        private readonly List<PublicFundInfo> _fundInfos;

        public ZDProductValidator(List<BusinApp> businApps, List<PublicFundInfo> fundInfos)
        {
            // Null inputs become empty lists; with no applications Validate passes with no tip.
            _businApps = businApps ?? new List<BusinApp>();
            _fundInfos = fundInfos ?? new List<PublicFundInfo>();
            this.IsValid = true;
            this.HasTip = false;
            this.TipMessage = "";
        }

        /// <summary>
        /// 是否通过
        /// </summary>
        public bool IsValid { get; private set; }

        /// <summary>
        /// 是否提示
        /// </summary>
        public bool HasTip { get; private set; }

        /// <summary>
        /// 消息提示
        /// </summary>
        public string TipMessage { get; private set; }

        /// <summary>
        /// 验证
        /// </summary>
        public void Validate()
        {
            // TipMessage is not cleared here; it is overwritten at the end of the method.
            IsValid = true;
            HasTip = false;
            StringBuilder errors = new StringBuilder();
            StringBuilder tips = new StringBuilder();
            // Each code is checked once across all applications and both roles. For example,
            // applications A→B and B alone check A and B once each.
            List<string> checkedCodes = new List<string>();
            foreach (var app in _businApps)
            {
                foreach (var fundCode in new[] { app.FundCode, app.CodeOfTargetFund })
                {
                    if (string.IsNullOrEmpty(fundCode) || checkedCodes.Contains(fundCode))
                    {
                        continue;
                    }
                    checkedCodes.Add(fundCode);
                    // If several records share a code, only the first one is used.
                    var fundInfo = _fundInfos.FirstOrDefault(p => p.FundCode == fundCode);
                    if (fundInfo == null)
                    {
                        IsValid = false;
                        errors.AppendFormat("基金[{0}]信息不存在；", fundCode);
                    }
                    else if (fundInfo.FundState != NormalFundState)
                    {
                        HasTip = true;
                        tips.AppendFormat("基金{0}[{1}]当前状态：{2}；", fundInfo.FundName, fundCode,
                            string.IsNullOrEmpty(fundInfo.FundStateName) ? fundInfo.FundState : fundInfo.FundStateName);
                    }
                }
            }
            // When any fund record is missing, TipMessage holds only the errors, and the state
            // tips are dropped even though HasTip may be true.
            TipMessage = IsValid ? tips.ToString() : errors.ToString();
        }
    }
}
