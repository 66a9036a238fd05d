using System;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// Used to store the Engineering Unit value. The UnitId must conform to the UN/CEFACT
    /// Recommendation No. 20 code for Units of Measurement, published 
    /// by the United Nations Economic Commission for Europe.
    /// </summary>
    [Serializable]
    public sealed class EUInfoValue : DataValue<EUInfo>
    {
        /// <summary>
        /// Construct an instance of an EUInfoValue
        /// </summary>
        public EUInfoValue() : this(null)
        {
        }

        /// <summary>
        /// Construct an instance of an EUInfoValue
        /// </summary>
        /// <param name="value"></param>
        public EUInfoValue(EUInfo value) : base(value, DataType.EngineeringUnit)
        {
        }
    }
}
