using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using uFdiUIP.DataTypes;

namespace  uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// Communication communicationServices connect request data.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class ConnectRequest
    {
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
        /// Construct an instance of a ConnectRequest type. 
        /// </summary>
        /// <param name="systemTag">The system tag.</param>
        public ConnectRequest(Guid systemTag)
        {
            // SystemTag is the only field; there is no parameterless constructor, so derived types
            // must pass it.
            SystemTag = systemTag;
        }
    }
}
