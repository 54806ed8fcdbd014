using System;
using System.Runtime.Serialization;
namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Generic lookup row: EnumDataType groups the rows and EnumDataValue is the stored code.
    /// Sortval gives the display order within a group.
    /// </summary>
    [Serializable]
    [DataContractAttribute]
    public class EnumType
    {
        ///<summary>
        ///场景代码
        ///</summary>
        [DataMember]
        public string EnumDataType { get; set; }

        ///<summary>
        ///代码名
        ///</summary>
        [DataMember]
        public string EnumDataTypeName { get; set; }

        ///<summary>
        ///场景代码对应的类型名称
        ///</summary>
        [DataMember]
        public string EnumDataName { get; set; }

        ///<summary>
        ///场景代码对应的类型值
        ///</summary>
        [DataMember]
        public string EnumDataValue { get; set; }

        ///<summary>
        ///类型注释
        ///</summary>
        [DataMember]
        public string EnumDataComment { get; set; }

        ///<summary>
        ///排序值
        ///</summary>
        [DataMember]
        public int Sortval { get; set; }

        ///<summary>
        ///是否有效（0 否 1 是）
        ///</summary>
        [DataMember]
        public int IsEnabled { get; set; }

        ///<summary>
        ///创建时间
        ///</summary>
        [DataMember]
        public DateTime CreateTime { get; set; }

        ///<summary>
        ///更新时间
        ///</summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }

    }
}
