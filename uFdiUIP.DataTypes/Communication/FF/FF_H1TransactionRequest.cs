using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication.FF
{
    /// <summary>
    /// FF H1 UCMM request data.
    /// </summary>
    [Serializable]
    [DataContract]
    public class FFH1TransactionRequest : TransactionRequest
    {
        /// <summary>
        /// Command data
        /// </summary>
        /// <value></value>
        [DataMember(IsRequired = true)]
        public byte[] CommunicationData { get; set; }

        /// <summary>
        /// Attribute index
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint Index { get; set; }

        /// <summary>
        /// Attribute subindex
        /// </summary>
        [DataMember(IsRequired = true)]
        public uint SubIndex { get; set; }

        /// <summary>
        /// FFH1TransactionRequest operation field, denotes read or write.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Operation Operation { get; set; }

        /// <summary>
        /// Construct an instance of a FFH1TransactionRequest
        /// </summary>
        public FFH1TransactionRequest()
        {
        }
    }

    /// <summary>
    /// FF H1 UCMM read request data.
    /// </summary>
    public class FFH1ReadRequest : FFH1TransactionRequest
    {
        /// <summary>
        /// Construct an instance of a FFH1ReadRequest
        /// </summary>
        public FFH1ReadRequest()
        {
        }
    }

    /// <summary>
    /// FF H1 UCMM write request data.
    /// </summary>
    public class FFH1WriteRequest : FFH1TransactionRequest
    {
        /// <summary>
        /// Construct an instance of a FFH1WriteRequest
        /// </summary>
        public FFH1WriteRequest()
        {
        }
    }
}
