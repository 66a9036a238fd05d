using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// Stores a range a numeric values.
    /// </summary>
    [Serializable]
    public sealed class Range<T> : DpiDataType<Range<T>>
    {
        /// <summary>
        /// Specifies the smallest value in the range.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DataValue<T> MinValue { get; set; }

        /// <summary>
        /// Specifies the largest value in the range.
        /// </summary>
        [DataMember(IsRequired = true)]
        public DataValue<T> MaxValue { get; set; }

        /// <summary>
        /// Construct an instance of a Range.
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        public Range(DataValue<T> minValue, DataValue<T> maxValue)
        {
            // No ordering between MinValue and MaxValue is enforced, and either may be null.
            MinValue = minValue;
            MaxValue = maxValue;
        }
    }
}
