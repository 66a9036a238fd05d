using System;
using System.Runtime.Serialization;

namespace  uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// The abstract class for a communication communicationServices transaction request.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class TransactionRequest : IDisposable
    {
        /// <summary>
        /// Identifier of this TransactionRequest; it will be relayed in the response.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string Id { get; set; }

        /// <summary>
        /// The unique network address of the device to access.
        /// Example: For Profibus: "20".
        ///          For HART: "0000-00-00-554400".
        ///          For PA: "@Eng-B,1".
        /// </summary>
        [DataMember(IsRequired = true)]
        public string DeviceAddress { get; set; }

        /// <summary>
        /// The Dispose() method; provides the opportunity to perform cleanup of unmanaged resources
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
