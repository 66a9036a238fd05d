using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Unsigned Integer Value with an associated uFdiUIP DataType of UIntValue
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class UIntValue : DataValue<uint>
    {
        /// <summary>
        /// Construct an instance of a UIntValue
        /// </summary>
        public UIntValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a UIntValue
        /// </summary>
        /// <param name="value"></param>
        public UIntValue(uint value) : base(value, DataType.UInt)
        {
        }
    }
}
