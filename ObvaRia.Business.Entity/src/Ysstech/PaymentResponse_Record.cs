/*
 * A reply record: RESULT from the base class plus its own TIMESTMP, SEQ_NO, CHECKER_CODE and
 * REMARK elements.
 */
using System;
using System.Xml.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    public class PaymentResponse_Record:BaseOutRecord
    {
        [XmlElement("TIMESTMP")]
        public string TIMESTMP;

        [XmlElement("SEQ_NO")]
        public string SEQ_NO;

        [XmlElement("CHECKER_CODE")]
        public string CHECKER_CODE;

        [XmlElement("REMARK")]
        public string REMARK;
    }
}
