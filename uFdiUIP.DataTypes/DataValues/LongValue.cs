using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Long Value with an associated uFdiUIP DataType of Long
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class LongValue : DataValue<long>
    {
        /// <summary>
        /// Construct an instance of a LongValue
        /// </summary>
        public LongValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a LongValue
        /// </summary>
        /// <param name="value"></param>
        public LongValue(long value) : base(value, DataType.Long)
        {
        }
    }
}
