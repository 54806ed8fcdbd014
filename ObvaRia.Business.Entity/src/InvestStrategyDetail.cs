/*
 * Gives the full view of one strategy: identity fields, the latest and historical NAV points,
 * member funds, asset allocation, a description and the trading rules. The constructor creates
 * every nested object and list, so a newly built instance can be filled or rendered without null
 * checks; only the string fields start null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract, Serializable]
    public class InvestStrategyDetail
    {
        /// <summary>
        /// 管理人ID
        /// </summary>
        [DataMember]
        public string ManagerId { get; set; }
        /// <summary>
        /// 管理人名称
        /// </summary>
        [DataMember]
        public string ManagerName { get; set; }
        /// <summary>
        /// 策略编号
        /// </summary>
        [DataMember]
        public string StrategyId { get; set; }
        /// <summary>
        /// 策展ID(租户下的策略编号) 16.7.14 
        /// </summary>
        [DataMember]
        public string DisplayId { get; set; }
        /// <summary>
        /// 策略名称
        /// </summary>
        [DataMember]
        public string StrategyName { get; set; }
        /// <summary>
        /// 收益率
        /// </summary>
        [DataMember]
        public string TotalYield { get; set; }
        /// <summary>
        /// PflNav
        /// </summary>
        [DataMember]
        public InvestStrategyNavItem PflNav { get; set; }
        /// <summary>
        /// HisPflNavItems
        /// </summary>
        [DataMember]
        public List<InvestStrategyNavItem> HisPflNavItems { get; set; }
        /// <summary>
        /// InvestFunds
        /// </summary>
        [DataMember]
        public List<InvestFundItem> InvestFunds { get; set; }
        /// <summary>
        /// AssetPctItems
        /// </summary>
        [DataMember]
        public List<InvestAssetPctItem> AssetPctItems { get; set; }
        /// <summary>
        ///StrategyDescription
        /// </summary>
        [DataMember]
        public string StrategyDescription { get; set; }

        /// <summary>
        /// 投顾规则信息
        /// </summary>
        [DataMember]
        public InvestRule InvestRule { get; set; }

        /// <summary>
        /// DataContractSerializer does not run constructors, so these defaults hold for objects
        /// made with new, not necessarily for deserialized ones.
        /// </summary>
        public InvestStrategyDetail()
        {
            // Starts as an empty NAV item whose NavDate is DateTime.MinValue, so PflRiseDisplay
            // prints "(01-01)" until filled.
            PflNav = new InvestStrategyNavItem();
            // Lists start empty rather than null.
            HisPflNavItems = new List<InvestStrategyNavItem>();
            InvestFunds = new List<InvestFundItem>();
            AssetPctItems = new List<InvestAssetPctItem>();
            // InvestRule's constructor fills BuyFeeDesp and SellFeeDesp with default fee texts, so
            // those two are non-null here.
            InvestRule = new InvestRule();
        }
    }
}
