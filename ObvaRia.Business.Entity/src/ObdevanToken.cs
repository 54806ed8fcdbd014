/*
 * Stores an access token for a user number within a company, with TokenTime and TokenValidTime
 * timestamps and creation and update times; no logic in this class checks validity.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    [Serializable]
    public class ObdevanToken
    {
         [DataMember]
         public string UserNo{ get; set; }
         [DataMember]
         public string Token{ get; set; }
         [DataMember]
         public DateTime TokenTime{ get; set; } 
         [DataMember]
         public DateTime TokenValidTime{ get; set; }
         [DataMember]
         public DateTime CreateTime { get; set; }
         [DataMember]
         public DateTime UpdateTime { get; set; }
         [DataMember]
         public string CompanyID { get; set; }
    }
}
