namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// FDT 2.0 data type codes of the values held by a DataValue.
    /// </summary>
    public enum DataType
    {
        Null,
        Byte,
        SByte,
        Int,
        UInt,
        Short,
        UShort,
        Long,
        ULong,
        Float,
        Double,
        DateTime,
        TimeValue,
        TimeDifference,
        Time,
        TimeSpan,
        Boolean,
        String,
        EngineeringUnit,
        Binary,
        Range,
        LocalizedText,
        Array,
        Enumerator
    }
}
