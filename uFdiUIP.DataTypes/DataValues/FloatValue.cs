using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Float Value with an associated uFdiUIP DataType of Float
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class FloatValue : DataValue<float>
    {
        /// <summary>
        /// Construct an instance of a FloatValue
        /// </summary>
        public FloatValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a FloatValue
        /// </summary>
        /// <param name="value"></param>
        public FloatValue(float value) : base(value, DataType.Float)
        {
        }
    }
}
