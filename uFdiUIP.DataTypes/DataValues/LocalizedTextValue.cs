using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// FDT 2.0 LocalizedText Element
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class LocalizedTextValue : DataValue<LocalizedText>
    {
        /// <summary>
        /// Construct an instance of a LocalizedTextValue
        /// </summary>
        public LocalizedTextValue() : this(null)
        {
        }

        /// <summary>
        /// Construct an instance of a LocalizedTextValue
        /// </summary>
        /// <param name="value"></param>
        public LocalizedTextValue(LocalizedText value) : base(value, DataType.LocalizedText)
        {
        }
    }
}
