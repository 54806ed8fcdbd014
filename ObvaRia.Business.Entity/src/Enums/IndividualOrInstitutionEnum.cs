/*
 * Gives the string codes that mark a party as an institution, an individual or a product; the
 * first two match the values in ConHolderTypeEnum.
 */
using System;
using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity.Enums
{
    [DataContract]
    [Serializable]
    public class IndividualOrInstitutionEnum
    {
        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        public const string Institution = "0";

        /// <summary>
        /// 个人
        /// </summary>
        [DataMember]
        public const string Individual = "1";

        /// <summary>
        /// 产品
        /// </summary>
        [DataMember]
        public const string Product = "2";
    }
}
