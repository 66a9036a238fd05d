using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// Error details of a communication transaction.
    /// </summary>
    [Serializable]
    [DataContract]
    public class CommunicationError
    {
    }
}
