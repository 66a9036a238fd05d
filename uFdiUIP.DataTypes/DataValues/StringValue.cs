using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A string Value with an associated uFdiUIP DataType of String
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class StringValue : DataValue<string>
    {
        /// <summary>
        /// Construct an instance of a StringValue
        /// </summary>
        public StringValue() : this(null)
        {
        }

        /// <summary>
        /// Construct an instance of a StringValue
        /// </summary>
        /// <param name="value"></param>
        public StringValue(string value) : base(value, DataType.String)
        {
        }
    }
}
