/*
 * Holds the RESULT element shared by the reply record types.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    public class BaseOutRecord
    {
        [XmlElement("RESULT")]
        public string RESULT;
    }
}
