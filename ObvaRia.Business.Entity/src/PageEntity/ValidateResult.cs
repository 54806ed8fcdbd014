/*
 * Holds the outcome of a validation; CanContinue starts false, so it blocks until code sets it
 * true.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.PageEntity
{
    [DataContract]
    [Serializable]
    public class ValidateResult
    {
        [DataMember]
        public bool CanContinue { get; set; }

        public ValidateResult()
        {
            CanContinue = false;
        }
    }
}
