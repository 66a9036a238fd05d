using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// The Communication DisconnectResponse returned when disconnecting.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DisconnectResponse
    {
        /// <summary>
        /// Construct an instance of a DisconnectResponse type. 
        /// </summary>
        public DisconnectResponse()
        {
        }

        /// <summary>
        /// The CommunicationReference identifying the TransactionService of the connection.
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
