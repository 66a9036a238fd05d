using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A byte value, with an associated uFdiUIP data type.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class ByteValue : DataValue<byte>
    {
        /// <summary>
        /// Construct an instance of a byte value
        /// </summary>
        public ByteValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a byte value
        /// </summary>
        /// <param name="value"></param>
        public ByteValue(byte value) : base(value, DataType.Byte)
        {
        }
    }
}
