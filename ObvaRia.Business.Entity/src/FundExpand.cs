/*
 * Holds a fund's extended descriptive attributes and defines value equality over seven string
 * fields, BigType through IsDel. Equals and GetHashCode both leave out FundCode, CreateTime and
 * UpdateTime, so records for different fund codes compare equal when those seven fields match.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class FundExpand
    {
        [DataMember]
        public string FundCode { set; get; }
        [DataMember]
        public string BigType { set; get; }
        [DataMember]
        public string ShortName { set; get; }
        [DataMember]
        public string FundCompany { set; get; }
        [DataMember]
        public string FundCompanyId { set; get; }
        [DataMember]
        public string FundType { set; get; }
        [DataMember]
        public string FType { set; get; }
        [DataMember]
        public string IsDel { set; get; }
        [DataMember]
        public DateTime CreateTime { set; get; }
        [DataMember]
        public DateTime UpdateTime { set; get; }

        #region Override
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            // Requires an exact type match, so an instance of a class derived from FundExpand
            // never equals a FundExpand.
            if (obj.GetType() != typeof(FundExpand)) return false;
            FundExpand other = (FundExpand)obj;

            if (this.BigType != other.BigType || this.ShortName != other.ShortName || this.FundCompany != other.FundCompany || this.FundCompanyId != other.FundCompanyId || this.FundType != other.FundType || this.FType != other.FType
                || this.IsDel != other.IsDel)
            {
                return false;
            }

            // Reached only when all seven fields already match, and the hash strings are built
            // from those same fields.
            return this.GetHashCode() == obj.GetHashCode();
        }
        public override int GetHashCode()
        {
            // Joins the seven fields with '|', and a null field formats as empty: BigType "A" with
            // the rest null gives "A||||||", the same text as with empty strings.
            return string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}"
                    , this.BigType
                    , this.ShortName
                    , this.FundCompany
                    , this.FundCompanyId
                    , this.FundType
                    , this.FType
                    , this.IsDel
                    ).GetHashCode();
        }
        #endregion
    }
}
