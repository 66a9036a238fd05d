using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// Used to store the Engineering Unit data. The UnitId must conform to the UN/CEFACT
    /// Recommendation No. 20 code for Units of Measurement, published 
    /// by the United Nations Economic Commission for Europe.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public class EUInfo : DpiDataType<EUInfo>
    {
        /// <summary>
        /// Numeric code for the Engineering Unit.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int UnitId { get; private set; }

        /// <summary>
        /// Specifies the display name of the Engineering Unit.
        /// </summary>
        [DataMember(IsRequired = true)]
        public LocalizedText DisplayName { get; private set; }

        /// <summary>
        /// Specifies a description of the Engineering Unit.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LocalizedText Description { get; private set; }

        /// <summary>
        /// Construct an instance of an Engineering Unit.
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="displayName"></param>
        public EUInfo(int unitId, LocalizedText displayName)
        {
            // Description is always null with this overload; use the three-argument constructor to
            // set it.
            UnitId = unitId;
            DisplayName = displayName;
            Description = null;
        }

        /// <summary>
        /// Construct an instance of an Engineering Unit.
        /// </summary>
        /// <param name="unitId"></param>
        /// <param name="displayName"></param>
        /// <param name="description"></param>
        public EUInfo(int unitId, LocalizedText displayName, LocalizedText description)
        {
            UnitId = unitId;
            DisplayName = displayName;
            Description = description;
        }
    }
}
