using System;
using System.Collections.Generic;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// List of data type elements, as held by an ArrayValue.
    /// </summary>
    /// <typeparam name="T">The element type.</typeparam>
    [Serializable]
    public class DpiList<T> : List<T>
    {
        /// <summary>
        /// Construct an empty DpiList.
        /// </summary>
        public DpiList()
        {
        }

        /// <summary>
        /// Construct a DpiList holding the given elements.
        /// </summary>
        /// <param name="elements"></param>
        public DpiList(T[] elements) : base(elements)
        {
        }
    }
}
