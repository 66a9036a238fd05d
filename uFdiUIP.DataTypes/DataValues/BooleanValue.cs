using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A boolean value, with an associated uFdiUIP DataType.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class BooleanValue : DataValue<bool>
    {
        /// <summary>
        /// Construct an instance of a BooleanValue
        /// </summary>
        public BooleanValue() : this(false)
        {
        }

        /// <summary>
        /// Construct an instance of a BooleanValue
        /// </summary>
        /// <param name="value"></param>
        public BooleanValue(bool value) : base(value, DataType.Boolean)
        {
        }
    }
}
