using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A SByte value with an associated uFdiUIP DataType of SByte.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class SByteValue : DataValue<sbyte>
    {
        /// <summary>
        /// Construct an instance of a SByteValue
        /// </summary>
        public SByteValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a SByteValue
        /// </summary>
        /// <param name="value"></param>
        public SByteValue(sbyte value) : base(value, DataType.SByte)
        {
        }
    }
}
