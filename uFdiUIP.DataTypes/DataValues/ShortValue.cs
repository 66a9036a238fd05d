using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Short Value with an associated uFdiUIP DataType of Short
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class ShortValue : DataValue<short>
    {
        /// <summary>
        /// Construct an instance of a ShortValue
        /// </summary>
        public ShortValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a ShortValue
        /// </summary>
        /// <param name="value"></param>
        public ShortValue(short value) : base(value, DataType.Short)
        {
        }
    }
}
