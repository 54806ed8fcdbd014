/*
 * One NAV point of a strategy, holding portfolio and benchmark change as text, plus the labels
 * built from them.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract, Serializable]
    public class InvestStrategyNavItem
    {
        /// <summary>
        /// 收益日期
        /// </summary>
        [DataMember]
        public DateTime NavDate { get; set; }
        /// <summary>
        ///组合涨跌
        /// </summary>
        [DataMember]
        public string PflRise { get; set; }
        /// <summary>
        /// 基准涨跌
        /// </summary>
        [DataMember]
        public string BaseRise { get; set; }

        /// <summary>
        /// 柱上面展示的组合涨跌
        /// </summary>
        public string PflRiseDisplay
        {
            // Has no [DataMember], so it is not in the data contract; each read rebuilds it from
            // PflRise and NavDate.
            get
            {
                // Appends NavDate's two-digit month and day: PflRise "1.2%" gives "1.2%(MM-dd)"
                // with real digits; a null PflRise prints as empty, and the year is dropped.
                return string.Format("{0}({1})", PflRise, NavDate.ToString("MM-dd"));
            }
        }

        /// <summary>
        /// 柱上面展示的基准涨跌
        /// </summary>
        public string BaseRiseDisplay
        {
            get
            {
                // Same pattern for BaseRise, so both labels of one point carry the same date
                // suffix.
                return string.Format("{0}({1})", BaseRise, NavDate.ToString("MM-dd"));
            }
        }

    }
}
