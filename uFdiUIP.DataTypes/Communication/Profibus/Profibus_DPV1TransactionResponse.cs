using System;
using System.Runtime.Serialization;
using uFdiUIP.DataTypes;

namespace uFdiUIP.DataTypes.Communication.Profibus
{
    /// <summary>
    /// DPV1 transaction response data
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionResponse" />
    [Serializable]
    [DataContract]
    public class ProfibusDpv1TransactionResponse : TransactionResponse
    {
        /// <summary>
        /// Attribute index
        /// </summary>
        [DataMember(IsRequired = true)]
        public byte Index { get; set; }

        /// <summary>
        /// Device slot
        /// </summary>
        [DataMember(IsRequired = true)]
        public byte Slot { get; set; }

        /// <summary>
        /// Command data
        /// </summary>
        /// <value>
        /// The communication data.
        /// </value>
        [DataMember(IsRequired = true)]
        public byte[] CommunicationData { get; set; }

        /// <summary>
        /// DPV1 1 status error
        /// </summary>
        [DataMember(IsRequired = false)]
        public string ErrorCode { get; set; }

        /// <summary>
        /// Construct an instance of a ProfibusDpv1TransactionResponse
        /// </summary>
        public ProfibusDpv1TransactionResponse()
        {
        }
    }

    /// <summary>
    /// DPV1 transaction response data
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionResponse" />
    public class ProfibusDpv1ReadResponse : ProfibusDpv1TransactionResponse
    {
        /// <summary>
        /// Construct an instance of a ProfibusDpv1ReadResponse
        /// </summary>
        public ProfibusDpv1ReadResponse()
        {
        }
    }

    /// <summary>
    /// DPV1 transaction response data
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionResponse" />
    public class ProfibusDpv1WriteResponse : ProfibusDpv1TransactionResponse
    {
        /// <summary>
        /// Construct an instance of a ProfibusDpv1WriteResponse
        /// </summary>
        public ProfibusDpv1WriteResponse()
        {
        }
    }
}
