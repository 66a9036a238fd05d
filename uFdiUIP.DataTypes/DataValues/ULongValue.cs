using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A ULong Value with an associated uFdiUIP DataType of ULong
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class ULongValue : DataValue<ulong>
    {
        /// <summary>
        /// Construct an instance of a ULongValue
        /// </summary>
        public ULongValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a ULongValue
        /// </summary>
        /// <param name="value"></param>
        public ULongValue(ulong value) : base(value, DataType.ULong)
        {
        }
    }
}
