// Stand-in for the device-UI framework's view model base.
using System.ComponentModel;

namespace uFdiDtm.DeviceUI.ViewModel
{
    /// <summary>
    /// Base of the device-UI view models: raises PropertyChanged for bound views.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the named property.
        /// </summary>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
