using System;
using System.Runtime.Serialization;
using uFdiUIP.DataTypes;

namespace uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// The  uFdiUIPConnectResponse returned when successfully establishing a connection.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ConnectResponse
    {
        /// <summary>
        /// Construct an instance of a ConnectResponse type. 
        /// </summary>
        public ConnectResponse()
        {
        }

        /// <summary>
        /// The CommunicationReference identifying the initialized TransactionService to use for all subsequent interactions.
        /// When platforms reconnect (e.g. PC Consumer goes away then comes back), this value will remain the same. This will be null on Excepted results.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid CommunicationReference { get; set; }

        /// <summary>
        /// The version independent identifier used to given the endpoints for this tag
        /// </summary>
        /// <value>
        /// The system tag.
        /// </value>
        [DataMember(IsRequired = true)]
        public Guid SystemTag { get; set; }
    }
}
