/*
 * Serializes as a PAYMENT root: the inherited header elements plus one RECORD element.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    [XmlRoot("PAYMENT")]
    public class PaymentRequest : BaseParams
    {
        [XmlElement("RECORD")]
        public PaymentRequest_Record RECORD;
    }
}
