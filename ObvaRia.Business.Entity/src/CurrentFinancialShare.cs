/*
 * Holds one fund share-holding record as a flat data contract with no behaviour. Every property is
 * an auto-implemented get/set marked [DataMember], so DataContractSerializer carries each of them,
 * and [Serializable] lets serializers that work on fields copy the object as well. Nothing here
 * validates, computes or links values. Any rule about how available, frozen and total volumes or
 * income figures relate is kept by the code that fills the object, not by this type.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public  class CurrentFinancialShare
    {
        /// <summary>
        /// The identifier is a decimal, not an integer or string, so a key read from elsewhere must
        /// be converted to decimal; an unset instance reads 0.
        /// </summary>
        [DataMemberAttribute()]
        public decimal ID
        {
            get;
            set;
        }

        /// <summary>
        /// Volumes, loads and amounts in this type are non-nullable decimals, so an absent value
        /// cannot be told apart from a real zero.
        /// </summary>
        [DataMemberAttribute()]
        public decimal AvailableVol
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal TotalVolOfDistributorInTA
        {
            get;
            set;
        }

        /// <summary>
        /// Dates in this type (this one, ShareRegisterDate and AllowRedemptDate) are plain strings,
        /// so no format is enforced, an unset value is null rather than a default date, and parsing
        /// is left to the consumer.
        /// </summary>
        [DataMemberAttribute()]
        public string TransactionCfmDate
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

        [DataMemberAttribute()]
        public string TransactionAccountID
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DistributorCode
        {
            get;
            set;
        }       

        [DataMemberAttribute()]
        public string TAAccountID
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal TotalFrozenVol
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string BranchCode
        {
            get;
            set;
        } 

        [DataMemberAttribute()]
        public string TASerialNO
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal TotalBackendLoad
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string ShareClass
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DetailFlag
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string AccountStatus
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string ShareRegisterDate
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal UndistributeMonetaryIncome
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string UndistributeMonetaryIncomeFlag
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public decimal GuaranteedAmount
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string SourceType
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string DefDividendMethod
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string AllowRedemptDate
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string InvestProductCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string InvestManagerCode
        {
            get;
            set;
        }

        [DataMemberAttribute()]
        public string CustodialCode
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
        public string RegistrarCode2
        {
            get;
            set;
        }

        /// <summary>
        /// An int flag rather than a bool; the type accepts any int and defaults to 0.
        /// </summary>
        [DataMemberAttribute()]
        public int IsEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// CreateTime and UpdateTime are non-nullable, so an object that was never stamped carries
        /// DateTime.MinValue.
        /// </summary>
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
    }
}
