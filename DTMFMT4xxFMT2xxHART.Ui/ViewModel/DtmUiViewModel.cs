using System;
using System.Resources;
using System.Windows.Input;
using System.Windows.Threading;
using uDTM.Common;
using uDTMBase.Common;
using uFdiDtm.DeviceUI.Model;

namespace DTMFMT4xxFMT2xxHART.Ui.ViewModel
{
    /// <summary>
    /// Start of the device UI, created by the frame on its UI thread: the status bar and the
    /// Apply and Revert commands over the frame's edit context manager.
    /// </summary>
    public class DtmUiViewModel : IDisposable
    {
        #region Private variables
        /// <summary>
        /// Apply command instance
        /// </summary>
        private readonly Commands.ApplyCommand _ApplyCommand;

        /// <summary>
        /// Revert command instance
        /// </summary>
        private readonly Commands.RevertCommand _RevertCommand;
        #endregion

        #region Public properties
        public FdtStatusBarViewModel StatusBar { get; private set; }
        public ICommand ApplyCommand { get { return _ApplyCommand; } }
        public ICommand RevertCommand { get { return _RevertCommand; } }
        #endregion

        #region Constructor
        public DtmUiViewModel(DtmInfo dtmInfo, EditContextManager editContextManager)
        {
            var dispatcher = Dispatcher.CurrentDispatcher;
            ILogger log = new TraceLogger();
            var resources = new ResourceManager("DTMFMT4xxFMT2xxHART.Ui.Resources.Strings", typeof(DtmUiViewModel).Assembly);
            StatusBar = new FdtStatusBarViewModel(dtmInfo, resources, dispatcher, editContextManager);
            _ApplyCommand = new Commands.ApplyCommand(dispatcher, editContextManager, log);
            _RevertCommand = new Commands.RevertCommand(dispatcher, editContextManager, log);
        }
        #endregion

        public void Dispose()
        {
            StatusBar.Dispose();
            _ApplyCommand.Dispose();
            _RevertCommand.Dispose();
        }
    }
}
