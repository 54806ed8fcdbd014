/*
 * Filters allotment results by fund size. A static table, filled once by the static constructor,
 * maps string keys to size bands counted in units of 100,000,000. Each instance looks up its key
 * and exposes FundScaleDelegate, a predicate over BusinAppAllotResult.FundScale that can be passed
 * to any filter taking a Func. A key missing from the table gets a band with Min =
 * decimal.MaxValue and Max = decimal.MinValue, so the predicate rejects every value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObvaRia.Business.Entity;
using ObvaRia.Business.Entity.Enums.FundPool;
using BraleVo.LogManager;

namespace BrariNex.BusinessLogic.TradeManager.Biz
{
    internal class FundScaleFilter
    {
        static FundScaleFilter()
        {
            // Runs before any instance is built, so the table is filled before SetFundScaleLimit
            // reads it.
            Init();
        }

        public FundScaleFilter(string fundScaleKey)
        {
            _fundScaleKey = fundScaleKey;
            // Needs the key from the line above; the field initializer's empty string has already
            // been replaced by then.
            SetFundScaleLimit();
        }

        private string _fundScaleKey = string.Empty;

        /// <summary>
        /// All instances share this table. Keys "0" to "6" are added in Init.
        /// </summary>
        private static Dictionary<string, Limit> _dic = new Dictionary<string, Limit>();
        /// <summary>
        /// 50 * SCALE is 5,000,000,000.
        /// </summary>
        private static readonly decimal SCALE = 100000000; //1亿
        private Limit FundScaleLimit
        {
            get;
            set;
        }
        public Func<BusinAppAllotResult, bool> FundScaleDelegate
        {
            get;
            private set;
        }

        private void SetFundScaleLimit()
        {
            // Min is above Max here, so no value can be both greater than Min and at most Max.
            FundScaleLimit = new Limit { Operation = OperationEnum.BetweenAnd, Min = decimal.MaxValue, Max = decimal.MinValue };
            if (_dic.ContainsKey(_fundScaleKey))
            {
                // Limit is a class, so the instance holds the same Limit object that is stored in
                // the table.
                FundScaleLimit = _dic[_fundScaleKey];
            }
            // The lambda reads FundScaleLimit each time it is called, so a later change to the
            // property changes the result.
            FundScaleDelegate = o =>
            {
                switch (FundScaleLimit.Operation)
                {
                    case OperationEnum.None:
                        return true;

                    case OperationEnum.LTE:
                        return o.FundScale <= FundScaleLimit.Max;

                    case OperationEnum.BetweenAnd:
                        // The lower bound is exclusive and the upper bound inclusive. With key
                        // "2", a scale of exactly 1,000,000,000 passes, while with key "3" it
                        // fails.
                        return (o.FundScale > FundScaleLimit.Min && o.FundScale <= FundScaleLimit.Max);

                    case OperationEnum.GT:
                        return o.FundScale> FundScaleLimit.Min;

                    // Any Operation value not listed here fails every row.
                    default:
                        return false;
                }
            };
        }

        private static void Init()
        {
            // Clearing first means a repeat call does not throw on a duplicate Add.
            _dic.Clear();
            _dic.Add("0", new Limit { Operation = OperationEnum.None });  //全部
            _dic.Add("6", new Limit { Operation = OperationEnum.GT, Min = 500 * SCALE });  //500亿以上
            _dic.Add("4", new Limit { Operation = OperationEnum.BetweenAnd, Min = 50 * SCALE, Max = 100 * SCALE });  //50亿--100亿
            _dic.Add("2", new Limit { Operation = OperationEnum.BetweenAnd, Min = 2 * SCALE, Max = 10 * SCALE });  //2亿-10亿
            _dic.Add("1", new Limit { Operation = OperationEnum.LTE, Max = 2 * SCALE });  //0-2亿
            _dic.Add("5", new Limit { Operation = OperationEnum.BetweenAnd, Min = 100 * SCALE, Max = 500 * SCALE });  //100亿--500亿
            _dic.Add("3", new Limit { Operation = OperationEnum.BetweenAnd, Min = 10 * SCALE, Max = 50 * SCALE }); //10亿--50亿
        }

    }

    /// <summary>
    /// Operation decides which of Min and Max are read. LTE uses only Max and GT uses only Min.
    /// </summary>
    internal class Limit
    {
        public OperationEnum Operation { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
    }
}
