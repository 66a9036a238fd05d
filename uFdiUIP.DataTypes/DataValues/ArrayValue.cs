using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// FDT 2.0 ArrayValue class, typically used to represent the Array uCollection DataType FDT 2.0 NameValue Elements
    /// </summary>
    /// <typeparam name="T">Must derive from DpiDataType.</typeparam>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class ArrayValue<T> : DataValue<DpiList<T>> where T : DpiDataType<T>
    {
        /// <summary>
        /// Construct an instance of an ArrayValue
        /// </summary>
        public ArrayValue() : this((DpiList<T>) null)
        {
        }

        /// <summary>
        /// Construct an instance of an ArrayValue
        /// </summary>
        /// <param name="elements"></param>
        public ArrayValue(DpiList<T> elements) : base(elements, DataType.Array)
        {
        }

        /// <summary>
        /// Construct an instance of an ArrayValue
        /// </summary>
        /// <param name="elements"></param>
        public ArrayValue(T[] elements) : this(new DpiList<T>(elements))
        {
        }
    }
}
