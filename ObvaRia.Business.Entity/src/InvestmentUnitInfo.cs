/*
 * Holds one investment unit record: a string Id, the owning CompanyId and ProductCode, the numeric
 * UnitId with its code and name, an external id, an int deal status, and the usual enable flag and
 * timestamps. Accessors are written set-before-get, which changes nothing in behaviour.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
   [Serializable]
   [DataContract]
    public  class InvestmentUnitInfo
    {
       [DataMemberAttribute()]
       public string Id
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public string CompanyId
       {
           set;
           get;
       }
       /// <summary>
       /// Same int type as the UnitId carried by FundSplitShare, while Id and ExtUnitId are
       /// separate string identifiers.
       /// </summary>
       [DataMemberAttribute()]
       public int UnitId
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public string UnitCode
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public string UnitName
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public int DealStatus
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public string ExtUnitId
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public int IsEnabled
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public DateTime CreateTime
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public DateTime UpdateTime
       {
           set;
           get;
       }
       [DataMemberAttribute()]
       public string ProductCode
       {
           set;
           get;
       }
    }
}
