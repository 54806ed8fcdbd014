/*
 * Extends UserInfo with an InvestGroup reference.
 */
using System;
using System.Runtime.Serialization;
using ObvaRia.Business.Entity.PageEntity;

namespace ObvaRia.Business.Entity.Privilage
{
    [Serializable]
    [DataContract]
    public class Priv_UserInfo : UserInfo
    {
        /// <summary>
        /// No [DataMember], so DataContractSerializer leaves this property out.
        /// </summary>
        public Priv_InvestGroup InvestGroup { get; set; }        
    }
}
