using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication.Profibus
{
    /// <summary>
    /// DPV1 request data.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionRequest" />
    [Serializable]
    [DataContract]
    public class ProfibusDpv1TransactionRequest : TransactionRequest
    {
        /// <summary>
        /// Attribute index.
        /// </summary>
        [DataMember(IsRequired = true)]
        public byte Index { get; set; }

        /// <summary>
        /// Device slot.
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
        /// ProfibusDpv1TransactionRequest operation field, denotes read or write.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Operation Operation { get; set; }

        /// <summary>
        /// Construct an instance of a ProfibusDpv1TransactionRequest
        /// </summary>
        public ProfibusDpv1TransactionRequest()
        {
        }     
    }

    /// <summary>
    /// DPV1 request data.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionRequest" />
    public class ProfibusDpv1ReadRequest : ProfibusDpv1TransactionRequest
    {
        /// <summary>
        /// Construct an instance of a ProfibusDpv1ReadRequest
        /// </summary>
        public ProfibusDpv1ReadRequest()
        {
        }
    }

    /// <summary>
    /// DPV1 request data.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionRequest" />
    public class ProfibusDpv1WriteRequest : ProfibusDpv1TransactionRequest
    {
        /// <summary>
        /// Construct an instance of a ProfibusDpv1WriteRequest
        /// </summary>
        public ProfibusDpv1WriteRequest()
        {
        }
    }
}
