using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.DataValues
{
    /// <summary>
    /// Enumeration entry.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    public sealed class EnumEntry : DpiDataType<EnumEntry>
    {
        /// <summary>
        /// Numeric index for this entry.
        /// </summary>
        [DataMember(IsRequired = true)]
        public long Index { get; private set; }

        /// <summary>
        /// Descriptive name for this entry.
        /// </summary>
        [DataMember(IsRequired = true)]
        public LocalizedText Label { get; private set; }

        /// <summary>
        /// Descriptive text.
        /// </summary>
        [DataMember(IsRequired = false)]
        public LocalizedText Descriptor { get; set; }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public EnumEntry(long index, LocalizedText label)
        {
            // Index and Label are fixed at construction; only Descriptor can change afterwards.
            Index = index;
            Label = label;
        }
    }
}
