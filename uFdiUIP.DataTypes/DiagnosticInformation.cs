using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// Diagnostic information on the result of a read or write.
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class DiagnosticInformation
    {
    }
}
