/*
 * Represents one split share position keyed by FundSplitShareId. It carries product, distributor
 * and fund codes with their display names, unit and portfolio ids, codes and names, a company id
 * and a TA number. Like the other entities it is a serializable data contract with no behaviour.
 * TotalVol and ResidualVol sit side by side, and this type does not keep ResidualVol at or below
 * TotalVol.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class FundSplitShare
    {
        [DataMemberAttribute()]
        public string InvestProductCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DistributorCode2
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string FundCode
        {
            get;
            set;
        }

        /// <summary>
        /// Here the registration date is a DateTime, whereas CurrentFinancialShare keeps a field of
        /// the same name as a string, so copying between the two needs a parse or format step.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime ShareRegisterDate
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal TotalVol
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal ResidualVol
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int IsEnabled
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public DateTime UpdateTime
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string InvestProductCodeName
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DistributorName
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string FundName
        {
            get;
            set;
        }

        /// <summary>
        /// The identifier is a string, unlike the int UnitId and PortfolioId below;
        /// FundSplitShareFreezing refers back to a share through a string field of the same name.
        /// </summary>
        [DataMemberAttribute()]
        public string FundSplitShareId
        {
            get;
            set;
        }  

        [DataMemberAttribute()]
        public string ExtProductCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string TransactionAccountID
        {
            get;
            set;
        }

        /// <summary>
        /// Unit and portfolio ids default to 0 when unset, which the type cannot distinguish from a
        /// real id of 0.
        /// </summary>
        [DataMemberAttribute()]
        public int UnitId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public int PortfolioId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string UnitCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string PortfolioCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string UnitName
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string PortfolioName
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string CompanyId
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string TaNo
        {
            get;
            set;
        }
    }
}
