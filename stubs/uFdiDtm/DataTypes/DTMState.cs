// Stand-in for the DTM framework's state machine states that the device UI shows.
namespace uDTM.DataTypes
{
    /// <summary>
    /// States of the DTM state machine.
    /// </summary>
    public enum DTMState
    {
        STANDBY,
        DTM_RESET,
        UPLOADING,
        DOWNLOADING,
        UPLOADED,
        DOWNLOADED,
        ABORTED,
        CONNECTING,
        CONNECTED,
        DISCONNECTING
    }
}
