using System;

namespace ObvaRia.Business.Entity
{
    /// <summary>
    /// This type has a distinct name, so a bare [DataContract] on the entity classes
    /// here resolves to the System.Runtime.Serialization attribute.
    /// </summary>
    internal class LocalDataContractAttribute : Attribute
    {
    }
}
