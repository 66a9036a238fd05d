using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// A DateTime Value with an associated uFdiUIP DataType of DateTime
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class DateTimeValue : DataValue<DateTime>
    {
        /// <summary>
        /// Construct an instance of a DateTime value..
        /// </summary>
        public DateTimeValue() : this(new DateTime())
        {
        }

        /// <summary>
        /// Construct an instance of a DateTime value..
        /// </summary>
        /// <param name="value"></param>
        public DateTimeValue(DateTime value) : base(value, DataType.DateTime)
        {
        }
    }
}
