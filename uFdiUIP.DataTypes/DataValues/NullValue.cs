using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// An Null Value with an associated uFdiUIP DataType of Null.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class NullValue : DataValue<int>
    {
        /// <summary>
        /// Construct an instance of a Null value..
        /// </summary>
        public NullValue() : base(0, DataType.Null)
        {
        }
    }
}
