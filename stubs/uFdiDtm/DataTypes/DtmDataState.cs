// Stand-in for the DTM framework's dataset state keys that the device UI compares against.
namespace uDTM.DataTypes
{
    /// <summary>
    /// Keys of the DTM dataset state.
    /// </summary>
    public static class DtmDataState
    {
        /// <summary>
        /// All data of the dataset is loaded.
        /// </summary>
        public const string AllDataLoaded = "allDataLoaded";
    }
}
