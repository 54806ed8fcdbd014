/*
 * A serializable record for a registration body, holding its name, a second code, an enabled flag
 * and creation and update timestamps, with no behavior of its own.
 */
using System;


using System.Runtime.Serialization;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Every property carries DataMember, so the data contract serializer writes all five, and
    /// [Serializable] also admits the type to binary serialization.
    /// </summary>
    [DataContractAttribute]
    [Serializable]
    public class Registrar
    {
        /// <summary>
        ///登记机构名称
        /// </summary>
        [DataMemberAttribute]
        public String RegistrarName { get; set; }


        /// <summary>
        ///管企业CODE
        /// </summary>
        [DataMemberAttribute]
        public String RegistrarCode2 { get; set; }


        /// <summary>
        ///0未处理，1已处理
        /// </summary>
        [DataMemberAttribute]
        public Int32 IsEnabled { get; set; }


        /// <summary>
        ///创建时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime CreateTime { get; set; }


        /// <summary>
        ///修改时间
        /// </summary>
        [DataMemberAttribute]
        public DateTime UpdateTime { get; set; }
    }
}
