using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Unsigned Short Value with an associated uFdiUIP DataType of UShort
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class UShortValue : DataValue<ushort>
    {
        /// <summary>
        /// Construct an instance of a UShortValue
        /// </summary>
        public UShortValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a UShortValue
        /// </summary>
        /// <param name="value"></param>
        public UShortValue(ushort value) : base(value, DataType.UShort)
        {
        }
    }
}
