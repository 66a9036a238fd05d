using System;
using System.Runtime.Serialization;

namespace  uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// The abstract class for a communication communicationServices transaction response.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract  class TransactionResponse : IDisposable
    {
        /// <summary>
        /// Construct an instance of a TransactionResponse type. 
        /// </summary>
        public TransactionResponse()
        {
        }

        /// <summary>
        /// Error details for the transaction; the Id below pairs this response with its
        /// TransactionRequest.
        /// </summary>
        [DataMember(IsRequired = true)]
        public CommunicationError ErrorInformation { get; set; }

        /// <summary>
        /// Unique identifier for this response; will correlate to TransactionRequest id.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// The Dispose() method; provides the opportunity to perform cleanup of unmanaged resources.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
