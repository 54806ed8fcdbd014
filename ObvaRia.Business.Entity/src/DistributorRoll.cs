/*
 * Holds a customer's distribution setting and converts it between a list form and one comma-joined
 * string. SetStrategyDistribute checks RollType, then writes StrategyDistribute as DistributorCode
 * followed by three integer shares. SetStrategyDistributeList goes the other way, splitting
 * StrategyDistribute back into DistributorCode and StrategyDistributeList. Both methods throw a
 * plain Exception on bad input instead of returning a status, so callers have to catch around
 * them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// 交易客户分拨类型
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class DistributorRoll
    {
        /// <summary>
        /// Under RollType "3" the three shares written by SetStrategyDistribute always sum to this
        /// value. For the other accepted types, the defaults 30, 60 and 10 already sum to it.
        /// </summary>
        private const int STRATEGY_TOTAL = 100;

        [DataMember]
        public string UserNO { get; set; }

        /// <summary>
        /// 分拨类型（1、不分拨 2、固定分拨 3、策略分拨 4、销售优先）
        /// </summary>
        [DataMember]
        public string RollType { get; set; }

        /// <summary>
        /// 策略比例
        /// </summary>
        [DataMember]
        public string StrategyDistribute { get; set; }

        [DataMember]
        public int IsEnabled { get; set; }

        [DataMember]
        public DateTime CreateTime { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }

        //销售列表
        [DataMember]
        public string DistributorCode { get; set; }

        /// <summary>
        /// SetStrategyDistribute reads this list but never fills it, and it must hold exactly three
        /// entries before that method runs with RollType "3". SetStrategyDistributeList replaces it
        /// with a new list.
        /// </summary>
        [DataMember]
        public List<string> StrategyDistributeList { get; set; }

        /// <summary>
        /// 策略比例信息进行拼装
        /// </summary>
        public void SetStrategyDistribute()
        {
            // These defaults are written as-is for RollType "1", "2" and "4". Under "3" they are
            // also kept for any list entry that is null or empty.
            int n25 = 30;
            int y25 = 60;
            int o25 = 10;

            //固定分拨策略
            if (RollType == "2")
            {
                // RollType "2" only requires a DistributorCode, and the shares stay at their
                // defaults.
                if (string.IsNullOrEmpty(DistributorCode))
                {
                    throw new Exception("请指定销售机构");
                }
                
            }
            else if(RollType == "3")
            {
                //策略分拨 比例：销售优先、销售均分、开户优先
                if (StrategyDistributeList == null || StrategyDistributeList.Count != 3)
                {
                    throw new Exception("策略比例值不正确");
                }

                //开户优先
                if (!string.IsNullOrEmpty(StrategyDistributeList[2]))
                {
                    // Percent signs are removed and whitespace is trimmed before parsing, so " 15%
                    // " gives 15. Text that is not numeric makes Convert.ToInt32 throw
                    // FormatException, and negative numbers are clamped to 0.
                    o25 = Convert.ToInt32(StrategyDistributeList[2].Replace("%", "").Trim());
                    if (o25 < 0)
                    {
                        o25 = 0;
                    }
                }

                //销售均分
                if (!string.IsNullOrEmpty(StrategyDistributeList[1]))
                {
                    y25 = Convert.ToInt32(StrategyDistributeList[1].Replace("%", "").Trim());
                    if (y25 < 0)
                    {
                        y25 = 0;
                    }
                }

                //重新统计
                if (y25 + o25 > STRATEGY_TOTAL)
                {
                    // When the two explicit shares exceed the total, both drop to 0 instead of
                    // being scaled. For example, 70 and 40 sum to 110, so the first share becomes
                    // 100.
                    y25 = 0;
                    o25 = 0;
                }

                // The first share is always the remainder, and list entry 0 is never read. For
                // ["50%","30%","15%"], y25=30 and o25=15, so n25=55 and the joined string is
                // DistributorCode followed by ",55,30,15". A null DistributorCode joins as empty
                // text.
                n25 = STRATEGY_TOTAL - y25
                    - o25;

                
            }
            else if (RollType == "1"
                || RollType == "4")
            {
                //不分拨 销售优先
            }
            else
            {
                //不支持的类型不分拨
                throw new Exception("策略比例值不正确");
            }

            //拼装比例
            StrategyDistribute = string.Join(",", new string[] {
                                        DistributorCode,
                                        n25.ToString(), y25.ToString(), o25.ToString() });
        }

        /// <summary>
        /// 获取策略比例信息
        /// </summary>
        public void SetStrategyDistributeList()
        {
            // Null or empty input throws before DistributorCode or the list is touched, so both
            // keep their previous values.
            if (string.IsNullOrEmpty(StrategyDistribute))
            {
                throw new Exception("策略比例值不能为空");
            }

            // A fresh list is created on every call, so earlier entries are discarded rather than
            // appended to.
            StrategyDistributeList = new List<string>();
            // "D1,55,30,15" gives DistributorCode "D1" and the list ["55","30","15"], which is the
            // three-entry shape SetStrategyDistribute expects. The entry count is not checked, so
            // a string with no comma yields an empty list.
            var disList = StrategyDistribute.Split(',').ToList();
            for (int i = 0; i < disList.Count; i++)
            {
                if (i == 0)
                {
                    DistributorCode = disList[i];
                }
                else
                {
                    StrategyDistributeList.Add(disList[i]);
                }
            }
        }

    }
}
