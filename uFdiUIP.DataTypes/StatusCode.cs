/*
 * Lists the parameter read/write status codes grouped by their Bad, Good and Uncertain prefixes;
 * WriteResultTests expects WriteResult to classify codes into bad, good and warning by those
 * prefixes.
 */
namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// Status codes of a DD Parameter Read/Write, after the OPC UA status codes.
    /// </summary>
    public enum StatusCode
    {
        /// <summary>
        /// No member has an explicit value, so each takes its position. Bad is 0 and is therefore
        /// the default of any unset StatusCode, and Good is 28, after the 28 Bad members. Inserting
        /// a member shifts the number of every member after it.
        /// </summary>
        Bad,
        Bad_AlreadyLocked,
        Bad_AttributeInvalid,
        Bad_ConfigurationError,
        Bad_DependentValueChanged,
        Bad_DominantValueChanged,
        Bad_DeviceFailure,
        Bad_IndexRangeInvalid,
        Bad_InvalidState,
        Bad_MaxAgeInvalid,
        Bad_NodeInvalid,
        Bad_NotConnected,
        Bad_NothingToDo,
        Bad_NotReadable,
        Bad_NotSupported,
        Bad_NotWritable,
        Bad_OutOfRange,
        Bad_OutOfService,
        Bad_RequestCancelled,
        Bad_SensorFailure,
        Bad_SubscriptionIdInvalid,
        Bad_Timeout,
        Bad_TooManyOperations,
        Bad_TooManySubscriptions,
        Bad_TypeMismatch,
        Bad_UnexpectedError,
        Bad_UserAccessDenied,
        Bad_WaitingForInitialData,
        Good,
        GoodEdited,
        GoodLocalOverride,
        GoodPostActionFailed,
        Good_DependentValueChanged,
        Uncertain,
        Uncertain_DependentValueChanged,
        Uncertain_DominantValueChanged,
        Uncertain_EngineeringUnitsExceeded,
        Uncertain_InitialValue,
        Uncertain_LastUsableValue,
        Uncertain_NoCommunicationLastValue,
        Uncertain_SensorNotAccurate,
        Uncertain_Subnormal,
        Uncertain_SubstituteValue
    }
}
