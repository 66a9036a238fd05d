namespace ImportExportUIP
{
    /// <summary>
    /// A Transaction element of a command in an import/export file.
    /// </summary>
    public class Transaction
    {
    }
}
