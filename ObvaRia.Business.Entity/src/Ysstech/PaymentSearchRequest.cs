/*
 * Adds nothing to the base headers; it only names the root IN.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    [XmlRoot("IN")]
    public class PaymentSearchRequest : BaseParams
    {
  
    }
}
