/*
 * Wraps one fund-extension API reply: FundExpandApiEntity rows plus error code, message and total
 * count, with three checks derived from them.
 */
using System;
using System.Collections.Generic;

namespace ObvaRia.Business.Entity
{
    public class FundExpandApiResponse
    {
        public FundExpandApiResponse()
        {
            Data = new List<FundExpandApiEntity>();
        }

        /// <summary>
        /// The private setter means callers fill the list made in the constructor rather than
        /// replacing it.
        /// </summary>
        public List<FundExpandApiEntity> Data { private set; get; }

        public string ErrCode { set; get; }
        public string ErrMsg { set; get; }
        public string TotalCount { set; get; }


        public bool CanSave { get { return Data != null && Data.Count > 0; } }
        /// <summary>
        /// True only when ErrCode is exactly "0"; null gives false.
        /// </summary>
        public bool IsApiSuccess { get { return "0".Equals(ErrCode); } }
        public bool HasRecord
        {
            get
            {
                int count = 0;
                // A null or non-numeric TotalCount leaves count at 0, so HasRecord returns false
                // instead of throwing.
                int.TryParse(TotalCount, out count);
                return count > 0;
            }
        }
    }
}
