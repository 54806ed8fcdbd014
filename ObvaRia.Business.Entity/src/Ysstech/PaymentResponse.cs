/*
 * Reads an OUT root: the inherited header elements plus a single RECORD holding the reply.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    [XmlRoot("OUT")]
    public class PaymentResponse : BaseParams
    {
        [XmlElement("RECORD")]
        public PaymentResponse_Record RECORD;
    }
}
