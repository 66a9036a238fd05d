namespace ImportExportUIP
{
    /// <summary>
    /// The CommandStatus element of a command in an import/export file.
    /// </summary>
    public class CommandStatus
    {
    }
}
