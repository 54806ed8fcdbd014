/*
 * Data-contract carrier for a first-login entry, holding an id, title and view name, plus an
 * integer state alongside a separate state-name string, with no behaviour of its own.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    /// <summary>
    ///首次登陆
    /// </summary>
    [DataContract]
    [Serializable]
    public class FirstLanding
    {
        [DataMember]
        public string Id { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string StateName { get; set; }

        [DataMember]
        public int State { get; set; }

        [DataMember]
        public string ViewName { get; set; }
    }
}
