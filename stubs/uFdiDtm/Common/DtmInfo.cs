// Stand-in for the DTM framework's DTM information: only what the device UI reads.
using uDTM.DataTypes;

namespace uDTMBase.Common
{
    /// <summary>
    /// State of the DTM as shown by the device UI.
    /// </summary>
    public class DtmInfo
    {
        /// <summary>
        /// Current state of the DTM state machine.
        /// </summary>
        public DTMState StateMachine { get; set; }

        /// <summary>
        /// Dataset state key, e.g. DtmDataState.AllDataLoaded.
        /// </summary>
        public string DtmDataState { get; set; }

        /// <summary>
        /// Information on the logged-in user.
        /// </summary>
        public UserInfo UserInfo { get; set; }
    }

    /// <summary>
    /// Information on the logged-in user.
    /// </summary>
    public class UserInfo
    {
        public FDTUserInformation FDTUserInformation { get; set; }
    }

    /// <summary>
    /// FDT user information.
    /// </summary>
    public class FDTUserInformation
    {
        public UserLevel UserLevel { get; set; }
    }

    /// <summary>
    /// FDT user roles; the names are the role keys.
    /// </summary>
    public enum UserLevel
    {
        planningEngineer,
        @operator,
        observer,
        maintenance,
        Administrator
    }
}
