/*
 * Builds a predicate that tests a BusinAppAllotResult's FundScale against bounds chosen by a
 * string key. The static constructor fills one shared dictionary with keys "0" to "6", with bounds
 * in multiples of SCALE. Each instance's constructor stores the key and then resolves its Limit.
 * The returned delegate reads that Limit each time it is called.
 */
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums.FundPool;
using System;
using System.Collections.Generic;

namespace BrariNex.Biz.FundPool
{
    internal class FundScaleFilter
    {
        private string _fundScaleKey = string.Empty;

        public FundScaleFilter(string fundScaleKey)
        {
            _fundScaleKey = fundScaleKey;
            // Must run after the key is stored, because the lookup reads _fundScaleKey.
            SetFundScaleLimit();
        }

        private Limit FundScaleLimit { get; set; }

        public Func<BusinAppAllotResult, bool> FundScaleDelegate { get; private set; }

        private static Dictionary<string, Limit> _dic = new Dictionary<string, Limit>();

        /// <summary>
        /// 10000 × 10000 = 100,000,000 per unit.
        /// </summary>
        private static readonly decimal SCALE = 10000 * 10000M;

        static FundScaleFilter()
        {
            Init();
        }

        private void SetFundScaleLimit()
        {
            // Fallback for unknown keys: because Min is MaxValue and Max is MinValue, no value can
            // be both above Min and at most Max, so the filter rejects everything.
            FundScaleLimit = new Limit { Operation = OperationEnum.大于小于, Min = decimal.MaxValue, Max = decimal.MinValue };

            if (_dic.ContainsKey(_fundScaleKey))
            {
                FundScaleLimit = _dic[_fundScaleKey];
            }

            FundScaleDelegate = new Func<BusinAppAllotResult, bool>(o =>
            {
                switch (FundScaleLimit.Operation)
                {
                    case OperationEnum.不限: return true;
                    case OperationEnum.小于等于: return o.FundScale <= FundScaleLimit.Max;
                    // Lower bound is exclusive and upper bound inclusive: for key "2", 200,000,000
                    // fails and 1,000,000,000 passes.
                    case OperationEnum.大于小于: return o.FundScale > FundScaleLimit.Min && o.FundScale <= FundScaleLimit.Max;
                    case OperationEnum.大于: return o.FundScale > FundScaleLimit.Min;
                    default: return false;
                }
            });
        }

        private static void Init()
        {
            _dic.Clear();
            _dic.Add("0", new Limit { Operation = OperationEnum.不限 });
            // Max stays 0 here and is ignored, because this operation checks only Min.
            _dic.Add("6", new Limit { Operation = OperationEnum.大于, Min = 500 * SCALE, });
            _dic.Add("4", new Limit { Operation = OperationEnum.大于小于, Min = 50 * SCALE, Max = 100 * SCALE });
            _dic.Add("2", new Limit { Operation = OperationEnum.大于小于, Min = 2 * SCALE, Max = 10 * SCALE });
            _dic.Add("1", new Limit { Operation = OperationEnum.小于等于, Max = 2 * SCALE });
            _dic.Add("5", new Limit { Operation = OperationEnum.大于小于, Min = 100 * SCALE, Max = 500 * SCALE });
            _dic.Add("3", new Limit { Operation = OperationEnum.大于小于, Min = 10 * SCALE, Max = 50 * SCALE });
        }

    }
}
