/*
 * Product summary with a code, a name, a nickname and an activation flag. IsActivated is an int,
 * not a bool, so it defaults to 0.
 */
using System;

namespace ObvaRia.Business.Entity.PageEntity.Privilage
{
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class ProductInfo
    {
        public string InvestCode { get; set; }
        public string InvestName { get; set; }
        public string NickName { get; set; }
        public int IsActivated { get; set; }   
    }
}
