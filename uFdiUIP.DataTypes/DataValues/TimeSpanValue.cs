using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A TimeSpan with an associated uFdiUIP DataType of TimeSpan.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DataValues.DataValue{T}" />
    [Serializable]
    public sealed class TimeSpanValue : DataValue<TimeSpan>
    {
        /// <summary>
        /// Construct an instance of a TimeSpan value.
        /// </summary>
        public TimeSpanValue() : this(new TimeSpan())
        {
        }

        /// <summary>
        /// Construct an instance of a TimeSpan value.
        /// </summary>
        /// <param name="value"></param>
        public TimeSpanValue(TimeSpan value) : base(value, DataType.TimeSpan)
        {
        }
    }
}
