using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// Enumeration type used to represent a named value.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class EnumValue : DataValue<EnumEntry>
    {
        /// <summary>
        /// Construct an instance of an EnumValue
        /// </summary>
        public EnumValue() : this(null)
        {
        }

        /// <summary>
        /// Construct an instance of an EnumValue
        /// </summary>
        /// <param name="value"></param>
        public EnumValue(EnumEntry value) : base(value, DataType.Enumerator)
        {
        }


        /// <summary>
        /// Construct an instance of an EnumValue
        /// </summary>
        /// <param name="index"></param>
        /// <param name="label"></param>
        public EnumValue(int index, LocalizedText label) : this(new EnumEntry(index, label))
        {
        }
    }
}
