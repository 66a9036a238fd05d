using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A Int Value with an associated uFdiUIP DataType of Int
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class IntValue : DataValue<int>
    {
        /// <summary>
        /// Construct an instance of an IntValue
        /// </summary>
        public IntValue() : this(0)
        {
        }

        /// <summary>
        /// Construct an instance of an IntValue
        /// </summary>
        /// <param name="value"></param>
        public IntValue(int value) : base(value, DataType.Int)
        {
        }
    }
}
