using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// Communication communicationServices disconnect request data.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class DisconnectRequest
    {
        /// <summary>
        /// The CommunicationReference identifying the TransactionService to use when disconnecting. (This returned in the response to the ConnectRequest)
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid CommunicationReference { get; set; }

        /// <summary>
        /// The version independent identifier used to identify the proper CommunicationService endpoint to instantiate 
        /// when handling this request.
        /// </summary>
        /// <value>
        /// The system tag.
        /// </value>
        [DataMember(IsRequired = true)]
        public Guid SystemTag { get; set; }

        /// <summary>
        /// Construct an instance of a DisconnectRequest type. 
        /// </summary>
        public DisconnectRequest()
        {
        }

        /// <summary>
        /// Construct an instance of a DisconnectRequest type. 
        /// </summary>
        /// <param name="commReference">The communication reference.</param>
        /// <param name="systemTag">The system tag.</param>
        public DisconnectRequest(Guid commReference, Guid systemTag)
        {
            // Both values are Guids; CommunicationReference should be the one returned in the
            // ConnectResponse for the same SystemTag.
            CommunicationReference = commReference;
            SystemTag = systemTag;
        }
    }
}
