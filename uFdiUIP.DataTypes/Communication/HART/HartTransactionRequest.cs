using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication.HART
{
    /// <summary>
    /// Class to hold a communication request. This class contains the information
    /// needed to build a request frame for the HART protocol.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionRequest" />
    [Serializable]
    [DataContract]
    public class HartTransactionRequest : TransactionRequest
    {
        /// <summary>
        /// Command number to send to the device.
        /// </summary>
        [DataMember(IsRequired = true)]
        public ushort CommandNumber { get; set; }

        /// <summary>
        /// Command data
        /// </summary>
        /// <value>
        /// The communication data.
        /// </value>
        [DataMember(IsRequired = true)]
        public byte[] CommunicationData { get; set; }

        /// <summary>
        /// Construct an instance of a HartTransactionRequest
        /// </summary>
        public HartTransactionRequest()
        {
        }
    }
}
