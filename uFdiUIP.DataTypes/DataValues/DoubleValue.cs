using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Double Value with an associated uFdiUIP DataType of Double
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class DoubleValue : DataValue<double>
    {
        /// <summary>
        /// Construct an instance of a DoubleValue
        /// </summary>
        public DoubleValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of a DoubleValue
        /// </summary>
        /// <param name="value"></param>
        public DoubleValue(double value) : base(value, DataType.Double)
        {
        }
    }
}
