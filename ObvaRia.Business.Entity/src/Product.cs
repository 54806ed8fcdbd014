/*
 * Holds one investment product record with its investor identity, certificate details and two
 * independent sets of contact and transactor data. It also carries processing status fields,
 * reserved fields, check flags and timestamps. Every property is a [DataMember] auto-property, so
 * DataContractSerializer carries all of them. The one method, isPublicInvestProduct, is not a data
 * member and reads only InvestProductType and LimitedState. Date fields are non-nullable DateTime,
 * so unset dates read as DateTime.MinValue.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContract]
    public class Product
    {
        /// <summary>
        /// A plain string with no format check; FundSplitShareFreezing carries a field of the same
        /// name.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvestAppSheetNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NickName
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable decimal, so a product without a cash figure reads 0, the same as a real
        /// zero balance.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Cash
        {
            get;
            set;
        }

        /// <summary>
        /// An int flag rather than a bool; the type accepts any int and defaults to 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsImported
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FispSerialNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvestProductCode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvestManagerCode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustodialCode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustodialName
        {
            get;
            set;
        }

        /// <summary>
        /// TransactionDate and TransactionTime are separate DateTime values, and the type does not
        /// keep the date part of one equal to the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TransactionTime
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvestorName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificateType
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificateNo
        {
            get;
            set;
        }

        /// <summary>
        /// Certificate validity dates here and for the representative and transactors are
        /// non-nullable, so a missing expiry reads DateTime.MinValue, which a plain comparison with
        /// today treats as long past.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CertValidDate
        {
            get;
            set;
        }

        /// <summary>
        /// Compared in isPublicInvestProduct by ordinal, case-sensitive equality against "01";
        /// padded or shortened values such as "01 " or "1" do not match.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvestProductType
        {
            get;
            set;
        }

        /// <summary>
        /// A string code; this type neither clears nor requires the Inst-prefixed representative
        /// and transactor fields below based on it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IndividualOrInstitution
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountAbbr
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstReprIDCode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstReprIDType
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstReprName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InstReprCertValidDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InstReprTelNo
        {
            get;
            set;
        }

        /// <summary>
        /// A string flag, unlike the int flags later in the class, so its values are compared as
        /// text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SendAttachFlag
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OriginalAppDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalAppSheetNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileTelNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaxNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorCertNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorCertType
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InstTranCertValidDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorTelNo
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostCode
        {
            get;
            set;
        }

        /// <summary>
        /// The fields suffixed 2, from here to PostCode2, form a second independent copy of the
        /// contact and transactor fields above; this type neither copies nor falls back between the
        /// two sets.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TelNo2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileTelNo2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FaxNo2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorName2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorCertNo2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorCertType2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime InstTranCertValidDate2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactorTelNo2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Address2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PostCode2
        {
            get;
            set;
        }

        /// <summary>
        /// ProductStatus and DealStatus are strings here, while InvestmentUnitInfo holds DealStatus
        /// as an int, so values cannot pass between the two without conversion.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductStatus
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Specification
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DealStatus
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnCode
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MakeFailRole
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorDetail
        {
            get;
            set;
        }

        /// <summary>
        /// ReservedField1 to ReservedField3 are strings and ReservedField4 is a decimal; their
        /// meaning is not fixed by this type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservedField1
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservedField2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReservedField3
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal ReservedField4
        {
            get;
            set;
        }        

        /// <summary>
        /// An int code whose allowed values this type does not define.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageModeType
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsEnabled
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime CreateTime
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime UpdateTime
        {
            get;
            set;
        }

        /// <summary>
        /// 基金产品代码，保留字段
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// Two separate string account ids with no link enforced between them; either may be null
        /// on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SHSecuritiesAccountID
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SZSecuritiesAccountID
        {
            get;
            set;
        }

        /// <summary>
        /// The second input of isPublicInvestProduct: the exact string "1" makes that method return
        /// true whatever InvestProductType holds.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LimitedState
        {
            get;
            set;
        }

        /// <summary>
        /// A string here, as on FundSplitShare and InvestmentUnitInfo.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyId
        {
            get;
            set;
        }

        /// <summary>
        /// IsObdevan is an int flag defaulting to 0 and takes no part in isPublicInvestProduct.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsObdevan
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerNo
        {
            get;
            set;
        }

        /// <summary>
        /// An int code paired with the free-text InvestmentAdviserName; the type does not check
        /// that the two agree.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InvestmentAdviserType
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvestmentAdviserName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AccountCardId
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtInvestorId
        {
            get;
            set;
        }

        /// <summary>
        /// ClearStatus is an int code with a companion ClearErrorDetail string, in parallel with
        /// the DealStatus and ErrorDetail pair above.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ClearStatus
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClearErrorDetail
        {
            get;
            set;
        }

        /// <summary>
        /// Five independent int flags, IsCheckCfmInfo1 to IsCheckCfmInfo5, each defaulting to 0;
        /// the type sets no relation among them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsCheckCfmInfo1
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsCheckCfmInfo2
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsCheckCfmInfo3
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsCheckCfmInfo4
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IsCheckCfmInfo5
        {
            get;
            set;
        }

        /// <summary>
        /// ExtProductCode also appears on FundSplitShare, giving the two types a shared string key
        /// alongside InvestProductCode.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtProductCode
        {
            get;
            set;
        }

        /// <summary>
        /// EstablishDate and ExpiryDate are not checked for order, so ExpiryDate can precede
        /// EstablishDate.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime EstablishDate
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime ExpiryDate
        {
            get;
            set;
        }

        /// <summary>
        /// 根据产品类型判断是否为公募产品
        /// </summary>
        /// <returns>公募产品为true，其他为false</returns>
        public bool isPublicInvestProduct()
        {
            // Two tests joined by ||: the static string.Equals compares ordinally and returns
            // false for a null field, so an object with both fields null yields false. For
            // example, InvestProductType "02" with LimitedState "1" gives false || true = true.
            // "01" with LimitedState null returns true at once without reading LimitedState.
            return string.Equals(InvestProductType, "01") || string.Equals(LimitedState, "1");
        }
       
    }
}
