using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    /// <summary>
    /// 基金类型
    ///    <item> 1：股票基金最大上限90%； </item>   
    ///    <item> 2：偏股型基金（混合基金）60%-95%； </item> 
    ///    <item> 3：平衡型基金（混合基金）40%-75%； </item> 
    ///    <item> 4：偏债性（混合基金）0-45%；</item>
    ///    <item> 5：债券基金 0-25%； </item> 
    ///    <item> 6：货币基金不进行股票投资，即0% </item> 
    /// </summary>
    [DataContract]
    public class FundTypeEnum
    {
        /// <summary>
        /// 股票型
        /// </summary>
        [DataMember]
        public static string StockFund
        {
            // These are get-only static properties, not constants, so they cannot be used as
            // switch case labels.
            get
            {
                return "01";  //股票基金最大上限90%
            }
        }

        /// <summary>
        /// 债券型
        /// </summary>
        [DataMember]
        public static string BondFund
        {
            get
            {
                return "02"; //债券基金 0-25%; 
            }
        }

        /// <summary>
        /// 混合型
        /// </summary>
        [DataMember]
        public static string HybridFund
        {
            get
            {
                // The comment says bond-leaning, but the class summary describes "混合" as spanning
                // several equity ranges.
                return "03"; //偏债性，比较灵活
            }
        }

        /// <summary>
        /// 货币基金
        /// </summary>
        [DataMember]
        public static string MoneyFund
        {
            get
            {
                return "04"; //货币基金不进行股票投资，即0%
            }
        }
    }
}
