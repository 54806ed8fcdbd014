using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// Because this type is declared in this namespace, a bare [DataContract] on the entity classes
    /// here resolves to it rather than to the System.Runtime.Serialization attribute.
    /// </summary>
    internal class DataContractAttribute : Attribute
    {
    }
}
