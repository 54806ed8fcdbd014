/*
 * Asks for sub-accounts by a single manager id string.
 */
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    [DataContract]
    public class Pfl_OrgSubAccountReq
    {
        [DataMember]
    public string ManagerId { get; set; }
    }
}
