using System;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// Generic base of the uFdiUIP data types; T is the deriving type itself.
    /// </summary>
    /// <typeparam name="T">The deriving type.</typeparam>
    [Serializable]
    public abstract class DpiDataType<T> where T : DpiDataType<T>
    {
    }
}
