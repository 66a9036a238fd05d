using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// Stores a range a numeric values.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public class RangeValue<T> : DataValue<Range<T>>
    {

        /// <summary>
        /// Construct an instance of a RangeValue
        /// </summary>
        public RangeValue() : this(null)
        {
        }

        /// <summary>
        /// Construct an instance of a RangeValue
        /// </summary>
        /// <param name="value"></param>
        public RangeValue(Range<T> value) : base(value, DataType.Range)
        {
        }

        /// <summary>
        /// Construct an instance of a RangeValue
        /// </summary>
        /// <param name="minValue"></param>
        /// <param name="maxValue"></param>
        public RangeValue(DataValue<T> minValue, DataValue<T> maxValue) : this(new Range<T>(minValue, maxValue))
        {
        }
    }
}
