/*
 * Holds the review mode that applies to one sales organisation code and company id. Create builds
 * an enabled record from raw input. AutoReview reads the mode to decide whether records fall under
 * automatic confirmation.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContractAttribute]
    [Serializable]
    public class ReviewMode
    {
        /// <summary>
        ///销售机构代码
        /// </summary>
        [DataMemberAttribute]
        public String InvestManagerCode { get; set; }


        /// <summary>
        ///复核方式，1-不需要复核，2-自动确认，3-强制复核
        /// </summary>
        [DataMemberAttribute]
        public String ReviewModeType { get; set; }


        /// <summary>
        ///0未处理，1已处理
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }


        /// <summary>
        ///产品中的其他账户信息keyname
        /// </summary>
        [DataMemberAttribute]
        public String CompanyId { get; set; }


        /// <summary>
        /// Returns true only for the exact text "2". Null or empty gives false, and so does any
        /// other value, including " 2" with padding.
        /// </summary>
        public bool AutoReview()
        {
            // The null check runs first so that Equals is never called on a null string. The
            // comparison is ordinal and case-sensitive.
            return !string.IsNullOrEmpty(ReviewModeType) && ReviewModeType.Equals("2");
        }


        /// <summary>
        /// Trim is called on investManagerCode and reviewModeType, so passing null for either
        /// throws NullReferenceException. A padded mode such as " 2 " becomes "2", so AutoReview
        /// matches it. companyId is stored as given.
        /// </summary>
        public static ReviewMode Create(string investManagerCode, string reviewModeType, string companyId)
        {
            // DateTime.Now is read twice, so CreateTime and UpdateTime can differ by a few ticks.
            return new ReviewMode
            {
                InvestManagerCode = investManagerCode.Trim(),
                ReviewModeType = reviewModeType.Trim(),
                IsEnabled = 1,
                CompanyId = companyId,
                CreateTime = DateTime.Now,
                UpdateTime = DateTime.Now
            };
        }
    }
}
