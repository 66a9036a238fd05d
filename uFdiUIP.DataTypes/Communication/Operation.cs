namespace uFdiUIP.DataTypes.Communication
{
    /// <summary>
    /// Operation of a transaction request: read or write.
    /// </summary>
    public enum Operation
    {
        Read,
        Write
    }
}
