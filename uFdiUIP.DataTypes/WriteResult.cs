using System;
using System.Runtime.Serialization;

namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// Stores the results of a DD Parameter Read/Write. The result includes a variety of fields
    /// including StatusCode, DiagnosticInfo and a result string.
    /// </summary>
    /// <seealso cref="uFdiUIP.DataTypes.DpiDataType" />
    [Serializable]
    [DataContract]
    public sealed class WriteResult : DpiDataType<WriteResult>
    {
        /// <summary>
        /// The name of the remote EP service that is the result of this request.
        /// If this is a direct read/write operation this will be the end-point name; if this is 
        /// a multi read operation, this will be the name of the preconfigured remote end-point service.
        /// Essentially it will be the name specified in the request ResultInformation property.
        /// </summary>
        /// <value>
        /// The name of the end-point.
        /// </value>
        [DataMember(IsRequired = true)]
        public string Name { get; set; }

        /// <summary>
        /// Status Code of this DD Parameter Read/Write
        /// </summary>
        /// <value>
        /// The status code.
        /// </value>
        [DataMember(IsRequired = true)]
        public StatusCode StatusCode { get; set; }

        /// <summary>
        /// Diagnostic Information providing detail on an InvokeResult with BROWSE_NAME_INVALID result.
        /// </summary>
        /// <value>
        /// The diagnostic information.
        /// </value>
        [DataMember(IsRequired = true)]
        public DiagnosticInformation DiagnosticInfo { get; set; }

        /// <summary>
        /// Used for write operations only, specifies whether the number of attempted transactions that failed.
        /// </summary>
        /// <value>
        /// The number of transaction attempts.
        /// </value>
        [DataMember(IsRequired = true)]
        public int? TransactionStatus { get; set; }

        /// <summary>
        /// Construct an instance of a WriteResult.
        /// </summary>
        public WriteResult()
        {
        }

        /// <summary>
        /// Construct an instance of a WriteResult.
        /// </summary>
        /// <param name="name">The name of the result.</param>
        /// <param name="resultCode">The result code. Should be representative of an OPC UA result code.</param>
        /// <param name="diagnosticInfo">Information used to further diagnose problems with the read/write operation, this is optional.</param>
        public WriteResult(string name, StatusCode resultCode, DiagnosticInformation diagnosticInfo)
        {
            // TransactionStatus is left null by this constructor and is set separately by write
            // operations.
            Name = name;
            StatusCode = resultCode;
            DiagnosticInfo = diagnosticInfo;
        }

        /// <summary>
        /// Whether the current code status a Bad status code.
        /// </summary>
        /// <returns>
        /// True if current code is a Bad status code -- otherwise, false.
        /// </returns>
        public bool IsStatusBad()
        {
            // Membership is by explicit listing, not by a code range or prefix, so a Bad code
            // added to StatusCode reads as not Bad here until it is listed.
            if (StatusCode == StatusCode.Bad ||
                StatusCode == StatusCode.Bad_AlreadyLocked ||
                StatusCode == StatusCode.Bad_AttributeInvalid ||
                StatusCode == StatusCode.Bad_ConfigurationError ||
                StatusCode == StatusCode.Bad_DependentValueChanged ||
                StatusCode == StatusCode.Bad_DominantValueChanged ||
                StatusCode == StatusCode.Bad_DeviceFailure ||
                StatusCode == StatusCode.Bad_IndexRangeInvalid ||
                StatusCode == StatusCode.Bad_InvalidState ||
                StatusCode == StatusCode.Bad_MaxAgeInvalid ||
                StatusCode == StatusCode.Bad_NodeInvalid ||
                StatusCode == StatusCode.Bad_NotConnected ||
                StatusCode == StatusCode.Bad_NothingToDo ||
                StatusCode == StatusCode.Bad_NotReadable ||
                StatusCode == StatusCode.Bad_NotSupported ||
                StatusCode == StatusCode.Bad_NotWritable ||
                StatusCode == StatusCode.Bad_OutOfRange ||
                StatusCode == StatusCode.Bad_OutOfService ||
                StatusCode == StatusCode.Bad_RequestCancelled ||
                StatusCode == StatusCode.Bad_SensorFailure ||
                StatusCode == StatusCode.Bad_SubscriptionIdInvalid ||
                StatusCode == StatusCode.Bad_Timeout ||
                StatusCode == StatusCode.Bad_TooManyOperations ||
                StatusCode == StatusCode.Bad_TooManySubscriptions ||
                StatusCode == StatusCode.Bad_TypeMismatch ||
                StatusCode == StatusCode.Bad_UnexpectedError ||
                StatusCode == StatusCode.Bad_UserAccessDenied ||
                StatusCode == StatusCode.Bad_WaitingForInitialData)
            {
                // Any listed Bad code, including the plain Bad code, counts as Bad.
                return true;
            }

            // Good, Uncertain and unlisted codes all land here, so a false result does not imply
            // success.
            return false;
        }

        /// <summary>
        /// Whether the current code status is a Good status code.
        /// </summary>
        /// <returns>
        /// True if current code is a Good status code -- otherwise, false.
        /// </returns>
        public bool IsStatusGood()
        {
            // Only these five codes count as Good; an unlisted code makes this, IsStatusBad and
            // IsStatusWarning all return false.
            if (StatusCode == StatusCode.Good ||
                StatusCode == StatusCode.GoodEdited ||
                StatusCode == StatusCode.GoodLocalOverride ||
                StatusCode == StatusCode.GoodPostActionFailed ||
                StatusCode == StatusCode.Good_DependentValueChanged)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Whether the current code status is a Warning status code. In OPC UA Communication this is typically representative of an  Uncertain* status codes.
        /// </summary>
        /// <returns>
        /// True if current code is a Warning status code -- otherwise, false.
        /// </returns>
        public bool IsStatusWarning()
        {
            // Only the Uncertain codes listed here count as a warning; the three checks never
            // overlap, but together they need not cover every code.
            if (StatusCode == StatusCode.Uncertain ||
                StatusCode == StatusCode.Uncertain_DependentValueChanged ||
                StatusCode == StatusCode.Uncertain_DominantValueChanged ||
                StatusCode == StatusCode.Uncertain_EngineeringUnitsExceeded ||
                StatusCode == StatusCode.Uncertain_InitialValue ||
                StatusCode == StatusCode.Uncertain_LastUsableValue ||
                StatusCode == StatusCode.Uncertain_NoCommunicationLastValue ||
                StatusCode == StatusCode.Uncertain_SensorNotAccurate ||
                StatusCode == StatusCode.Uncertain_Subnormal ||
                StatusCode == StatusCode.Uncertain_SubstituteValue)
            {
                return true;
            }

            return false;
        }
    }
}
