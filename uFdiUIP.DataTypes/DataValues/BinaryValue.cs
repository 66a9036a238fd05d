using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A binary value, with an associated uFdiUIP DataType.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class BinaryValue : DataValue<byte[]>
    {
        /// <summary>
        /// Construct an instance of a BinaryValue
        /// </summary>
        public BinaryValue() : this(null)
        {
        }

        /// <summary>
        /// Construct an instance of a BinaryValue
        /// </summary>
        /// <param name="value"></param>
        public BinaryValue(byte[] value) : base(value, DataType.Binary)
        {
        }
    }
}
