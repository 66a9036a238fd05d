// Stand-in for the device-UI framework's host view model: only the progress flag the commands use.
namespace uFdiDtm.DeviceUI.ViewModel
{
    /// <summary>
    /// View model of the frame that hosts the device UI.
    /// </summary>
    public class DeviceUiHostViewModel : ViewModelBase
    {
        private bool _IsShowProgressView;

        /// <summary>
        /// True while the progress view is shown, e.g. during a write to the device.
        /// </summary>
        public bool IsShowProgressView { get { return _IsShowProgressView; } set { _IsShowProgressView = value; OnPropertyChanged("IsShowProgressView"); } }
    }
}
