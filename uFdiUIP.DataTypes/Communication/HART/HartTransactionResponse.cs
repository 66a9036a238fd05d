using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication.HART
{
    /// <summary>
    /// Type that holds the reception information for a HART communication service.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.Communication.TransactionResponse" />
    [Serializable]
    [DataContract]
    public class HartTransactionResponse : TransactionResponse
    {
        /// <summary>
        /// Construct an instance of a HartTransactionResponse type. 
        /// </summary>
        public HartTransactionResponse()
        {
        }

        /// <summary>
        /// The remote device flag indicating the frame is a burst frame.
        /// </summary>
        /// <value>
        ///   <c>true</c> if [burst frame]; otherwise, <c>false</c>.
        /// </value>
        [DataMember(IsRequired = true)]
        public bool BurstFrame { get; set; }

        /// <summary>
        /// HART primary command number.
        /// </summary>
        /// <value>
        /// The command number.
        /// </value>
        [DataMember(IsRequired = true)]
        public int CommandNumber { get; set; }

        /// <summary>
        /// Communication Response data
        /// </summary>
        [DataMember(IsRequired = true)]
        public byte[] CommunicationData { get; set; }

        /// <summary>
        /// HART status object.
        /// </summary>
        [DataMember(IsRequired = true)]
        public HartStatus Status { get; set; }

        /// <summary>
        /// Service failure error code.
        /// </summary>
        /// <value>
        /// The error code.
        /// </value>
        [DataMember(IsRequired = true)]
        public int ServiceError { get; set; }
    }
}
