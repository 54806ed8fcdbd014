/*
 * Carries the six string header elements that each request and response root in this namespace
 * inherits, each written under its own named element.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    public class BaseParams
    {

         [XmlElement("FILE_TYPE")]
        public string FILE_TYPE;

        [XmlElement("FUND_ID")]
        public string FUND_ID;

        [XmlElement("REPORT_TYPE")]
        public string REPORT_TYPE;

        [XmlElement("BEGIN_DATE")]
        public string BEGIN_DATE;

        [XmlElement("END_DATE")]
        public string END_DATE;

        [XmlElement("SERIAL_NO")]
        public string SERIAL_NO;
    }
}
