/*
 * An OUT root whose RECORD carries only the base RESULT element.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
   [XmlRoot("OUT")]
    public class PaymentSearchResponse : BaseParams 
    {
        [XmlElement("RECORD")]
        public BaseOutRecord RECORD;
    }
}
