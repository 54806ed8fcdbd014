/*
 * Describes one return interval. It sets the account's rate beside a benchmark's, each held both
 * as a decimal and as display text, and adds a grade and rank text.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_LatestIntervalIndex
    {
        /// <summary>
        /// 区间类型(近1周,近1月,近3月,近6月,近1年,近3年,今年以来)
        /// </summary>
        [DataMember]
        public int IntervalType { get; set; }

         [DataMember]
        public string IntervalName { get; set; }
        
        
        /// <summary>
        /// ProfitRate and IntervalRate are set separately, as are IndexProfitRate and
        /// IndexIntervalRate. Nothing here keeps a number and its text in step.
        /// </summary>
        [DataMember]
        public decimal ProfitRate { get; set; }

          [DataMember]
        public string IntervalRate { get; set; }

          [DataMember]
        public decimal IndexProfitRate { get; set; }

          [DataMember]
          public string IndexIntervalRate { get; set; }
          
          [DataMember]
          public int ProfitGrade { get; set; }

          [DataMember]
          public string IntervalProfitRankDesc { get; set; }

    }
}
