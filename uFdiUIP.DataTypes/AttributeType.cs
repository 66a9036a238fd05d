namespace uFdiUIP.DataTypes
{
    /// <summary>
    /// The EP attribute that a write specifier addresses.
    /// </summary>
    public enum AttributeType
    {
        Value
    }
}
