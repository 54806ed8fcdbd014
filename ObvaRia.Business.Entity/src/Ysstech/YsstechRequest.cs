/*
 * Stores one logged exchange: serial and sheet numbers, the raw request and response text, int
 * flags, and creation and update times.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Ysstech
{
    [Serializable]
    [DataContract]
    public class YsstechRequest
    {
        /// <summary>
        /// The identifier is a decimal, not an int or long.
        /// </summary>
        [DataMember]
        public decimal ID { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string InvestAppSheetNo { get; set; }
        [DataMember]
        public string DebitOrderSerialNo { get; set; }
        [DataMember]
        public string RequestMsg { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
        /// <summary>
        /// IsSuccess and IsEnabled are ints rather than bools, and nothing here limits their values
        /// to 0 or 1.
        /// </summary>
        [DataMember]
        public int IsSuccess { get; set; }
        [DataMember]
        public int IsEnabled { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
