using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication.HART
{
    /// <summary>
    /// Type that holds the status information from a HART remote device.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HartStatus
    {
        /// <summary>
        /// Construct an instance of a HartStatus type. 
        /// </summary>
        public HartStatus()
        {
        }
        /// <summary>
        /// Construct an instance of a HartStatus type. 
        /// </summary>
        /// <param name="deviceStatus"></param>
        public HartStatus(int deviceStatus)
        {
            // CommandStatus and CommunicationStatus stay null with this constructor, which marks
            // them as not reported.
            DeviceStatus = deviceStatus;
        }
        /// <summary>
        /// Gets or sets the command status.
        /// </summary>
        /// <value>
        /// The command status.
        /// </value>
        [DataMember(IsRequired = true)]
        public int? CommandStatus { get; set; }

        /// <summary>
        /// Gets or sets the communication status.
        /// </summary>
        /// <value>
        /// The communication status.
        /// </value>
        [DataMember(IsRequired = true)]
        public int? CommunicationStatus { get; set; }

        /// <summary>
        /// Gets or sets the device status.
        /// </summary>
        /// <value>
        /// The device status.
        /// </value>
        [DataMember(IsRequired = true)]
        public int DeviceStatus { get; set; }
    }
}
