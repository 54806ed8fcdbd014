/*
 * Pairs an investment manager's code, kept in CustomerNo, with a company name; both travel as data
 * contract members.
 */
using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    [Serializable]
    [DataContractAttribute]
    public class InvestManagerInfo
    {
        ///<summary>
        ///经理编码
        ///</summary>
        [DataMember]
        public string CustomerNo { get; set; }

        ///<summary>
        ///公司名称
        ///</summary>
        [DataMember]
        public string CompanyName { get; set; }

    }
}
