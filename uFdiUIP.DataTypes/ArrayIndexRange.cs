using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// The sub-range of an array variable that a write addresses.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class ArrayIndexRange
    {
    }
}
