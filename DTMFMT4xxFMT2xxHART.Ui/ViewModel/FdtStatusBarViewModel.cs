/*
 * Drives a WPF status bar for the device UI: connection state, data source, dataset state, user
 * role, device health and whether the active edit context holds unsaved changes. The constructor
 * calls UpdateStatusBarInfo, which reads the DtmInfo state machine and feeds the matching values
 * to the public Update methods, then subscribes to the edit context manager. Each Update method
 * checks the dispatcher and, off the UI thread, queues itself again with BeginInvoke, so the
 * property setters and their change notifications run on the UI thread. Edit context events flow
 * from the manager to ActiveEditContextChanged and then to OnEditContextChanged, which sets the
 * ChangesInDevice icon. Dispose unsubscribes and sets _Dispatcher and _DtmInfo to null, so the
 * Update methods and UpdateStatusBarInfo must not be called after it.
 */
using System;
using System.Resources;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using DTMFMT4xxFMT2xxHART.Ui.ViewModel.Commands;
using uDTM.DataTypes;
using uDTMBase.Common;
using uFdiDtm.DeviceUI.Model;
using uFdiDtm.DeviceUI.ViewModel;


namespace DTMFMT4xxFMT2xxHART.Ui.ViewModel
{
    /// <summary>
    /// View model class  for FDTStatusbar information
    /// </summary>
    public class FdtStatusBarViewModel : ViewModelBase, IDisposable
    {
        #region Private Fields

        /// <summary>
        /// Local dtm info object holding the reference for dtm info object.
        /// </summary>
        private DtmInfo _DtmInfo = null;

        /// <summary>
        /// Dispatcher for UI thread
        /// </summary>
        private Dispatcher _Dispatcher = null;

        /// <summary>
        /// Holds the edit context manager instance.
        /// </summary>
        private EditContextManager _EditContextManager = null;

        /// <summary>
        /// Local variable holding the active edit context.
        /// </summary>
        private EditContext _ActiveEditContext = null;

        /// <summary>
        /// Source of every displayed text; ResourceManager.GetString returns null for a missing
        /// key, so a missing resource shows as empty or null text.
        /// </summary>
        private ResourceManager _Resources; //Localized of strings based on current culture

        #endregion

        #region Public Fields

        /// <summary>
        /// Each setter stores the value and raises a change notification by name with no equality
        /// check, so every assignment notifies the view even when the value is unchanged.
        /// </summary>
        public string CommunicationStatus { get { return this._CommunicationStatus; } set { this._CommunicationStatus = value; OnPropertyChanged("CommunicationStatus"); } }
        public ImageSource CommStatusIcon { get { return this._CommStatusIcon; } set { this._CommStatusIcon = value; OnPropertyChanged("CommStatusIcon"); } }
        public ImageSource InstanceDataSetState { get { return this._InstanceDataSetState; } set { this._InstanceDataSetState = value; OnPropertyChanged("InstanceDataSetState"); } }
        public ImageSource DatasourceState { get { return this._DatasourceState; } set { this._DatasourceState = value; OnPropertyChanged("DatasourceState"); } }
        public string DataSourceStatus { get { return this._DataSourceStatus; } set { this._DataSourceStatus = value; OnPropertyChanged("DataSourceStatus"); } }
        public string DtmDataSetTooltip { get { return this._DtmDatasetTooltip; } set { this._DtmDatasetTooltip = value; OnPropertyChanged("DtmDataSetTooltip"); } }
        /// <summary>
        /// The setter does not store the raw role: it formats it as the localized Res_UserRole
        /// text, " : {", the localized level and "}". For "operator" the stored text is the role
        /// label, then " : {", the Res_Operator text, then "}". The braces are literal. Writing the
        /// getter's result back would pass that formatted text to GetUserLevel, which would fall to
        /// the Administrator text.
        /// </summary>
        public string User { get { return this._User; } set { this._User = _Resources.GetString("Res_UserRole") + " : {" + GetUserLevel(value) + "}"; OnPropertyChanged("User"); } }
        public ImageSource DeviceHealth { get { return this._DeviceHealth; } set { this._DeviceHealth = value; OnPropertyChanged("DeviceHealth"); } }
        public string DeviceHealthTooltip { get { return this._DeviceHealthTooltip; } set { this._DeviceHealthTooltip = value; OnPropertyChanged("DeviceHealthTooltip"); } }


        /// <summary>
        /// Starts hidden; it becomes visible only through a write made while the stored status is
        /// the localized Connected text.
        /// </summary>
        private Visibility _CommunicationInProgress = Visibility.Collapsed;
        /// <summary>
        /// Writes are dropped unless the stored status is the localized Connected text, which
        /// UpdateCommunicationStatus stores while connected.
        /// </summary>
        public Visibility CommunicationInProgress { get { return _CommunicationInProgress; } set { if (_CommunicationStatus == _Resources.GetString("Res_Connected")) { this._CommunicationInProgress = value; OnPropertyChanged("CommunicationInProgress"); } } }
        /// <summary>
        /// Null means no pending edits; OnEditContextChanged sets it, and Dispose resets it.
        /// </summary>
        public ImageSource ChangesInDevice { get { return this._ChangesInDevice; } set { this._ChangesInDevice = value; OnPropertyChanged("ChangesInDevice"); } }
        public ImageSource DirectMode { get { return this._DirectMode; } set { this._DirectMode = value; OnPropertyChanged("DirectMode"); } }
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for FdtStatusBarViewModel
        /// </summary>
        public FdtStatusBarViewModel(DtmInfo dtmInfo, ResourceManager resource, Dispatcher dispatcher, EditContextManager editContextManager)
        {
            // All four dependencies are stored before UpdateStatusBarInfo runs, because that call
            // reads _DtmInfo, uses _Dispatcher for thread checks and needs _Resources in the User
            // setter.
            this._DtmInfo = dtmInfo;
            this._Dispatcher = dispatcher;
            this._EditContextManager = editContextManager;
            _Resources = resource;
            UpdateStatusBarInfo();
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Refreshes the whole bar from _DtmInfo and can be called again at any time; each step
        /// goes through the Update methods, so the values reach the UI thread even when this runs
        /// elsewhere.
        /// </summary>
        public void UpdateStatusBarInfo()
        {
            // The null checks cover only the user information chain; _DtmInfo itself must be
            // non-null, as the switch below reads it without a check.
            if (this._DtmInfo != null && this._DtmInfo.UserInfo != null && this._DtmInfo.UserInfo.FDTUserInformation != null)
            {//User Information
                // The ToString text is matched by GetUserLevel against its listed names; any other
                // text is shown as the Administrator role.
                User = _DtmInfo.UserInfo.FDTUserInformation.UserLevel.ToString();
            }
            switch (_DtmInfo.StateMachine)
            {//Communicateion Status & Datasource Info

                // The idle, reset, transfer and aborted states all show Standby with the dataset
                // as data source.
                case DTMState.STANDBY:
                case DTMState.DTM_RESET:
                case DTMState.UPLOADING:
                case DTMState.DOWNLOADING:
                case DTMState.UPLOADED:
                case DTMState.DOWNLOADED:
                case DTMState.ABORTED:
                    UpdateCommunicationStatus(CommunicationStatusConst.Standby);
                    UpdateDataSourceState("Dataset");
                    break;
                // Connecting and disconnecting change only the communication status and leave the
                // data source as last shown.
                case DTMState.CONNECTING:
                    UpdateCommunicationStatus(CommunicationStatusConst.Connecting);
                    break;
                // Only the connected state switches the data source to the device.
                case DTMState.CONNECTED:
                    UpdateCommunicationStatus(CommunicationStatusConst.Connected);
                    UpdateDataSourceState("Device");
                    break;
                case DTMState.DISCONNECTING:
                    UpdateCommunicationStatus(CommunicationStatusConst.Disconnecting);
                    break;
                default:
                    UpdateCommunicationStatus(CommunicationStatusConst.Standby);
                    UpdateDataSourceState("Dataset");
                    break;
            }


            // The dataset state is passed as text; UpdateDtmDatasetState compares it with
            // DtmDataState.AllDataLoaded.
            UpdateDtmDatasetState(this._DtmInfo.DtmDataState);//Dataset Status

            //Device status
            UpdateDeviceStatus(-1);


            // _ActiveEditContext is set only from this event, so the changes icon stays empty
            // until the manager raises ActiveEditContextChanged.
            if (_EditContextManager != null)
            {//Changes in Device
                // Removed first, so repeated calls keep a single subscription for Dispose to remove.
                _EditContextManager.ActiveEditContextChanged -= ActiveEditContextChanged;
                _EditContextManager.ActiveEditContextChanged += ActiveEditContextChanged;
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Moves the Changed subscription from the old context to the new one. It does not refresh
        /// ChangesInDevice itself, so the icon keeps its last value until the new context raises
        /// Changed.
        /// </summary>
        private void ActiveEditContextChanged(EditContext oldContext, EditContext newContext)
        {
            if (oldContext != null)
                oldContext.Changed -= this.OnEditContextChanged;
            if (newContext != null)
                newContext.Changed += this.OnEditContextChanged;
            _ActiveEditContext = newContext;
        }

        private void OnEditContextChanged()
        {
            // Also catches events queued before Dispose and run after it, since Dispose sets
            // _ActiveEditContext to null.
            if (_ActiveEditContext == null) return;

            // Off the UI thread the call is queued with BeginInvoke and returns at once. The
            // queued call reads _ActiveEditContext again when it runs, so it reflects the context
            // active then, not the one that raised the event.
            if (_Dispatcher.CheckAccess())
            {
                // A new BitmapImage is created on every Changed event while edits exist; without
                // edits the icon is removed.
                if (_ActiveEditContext.HasChanges)
                    ChangesInDevice = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/value is changed by user.ico"));
                else
                    ChangesInDevice = null;
            }
            else
            {
                _Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.OnEditContextChanged();
                }));
            }
        }

        #region CommunicationStatus
        /// <summary>
        /// Updates the Comm status
        /// </summary>
        /// <param name="status">Comm status</param>
        public void UpdateCommunicationStatus(string status)
        {
            // Null or empty status is ignored and leaves the bar unchanged.
            if (string.IsNullOrEmpty(status)) return;
            if (_Dispatcher.CheckAccess())
            {
                // Any status other than Connected hides the progress indicator first. The setter
                // ignores writes once the stored status is not the connected text, so this
                // must come before CommunicationStatus is overwritten.
                if (status != CommunicationStatusConst.Connected) this.CommunicationInProgress = Visibility.Collapsed;
                // NotConnected is stored as Disconnected, so for that input the Disconnected
                // branch below picks the localized text.
                this.CommunicationStatus = (status == CommunicationStatusConst.NotConnected) ? CommunicationStatusConst.Disconnected : status;
                // The icon is chosen from the original status, not the mapped one. NotConnected
                // gets Disconnected.ico, while a caller passing Disconnected or Disturbed directly
                // gets the Standby icon from the default branch of GetCommStatusIcon.
                this.CommStatusIcon = GetCommStatusIcon(status);
                // The raw constant is stored first and then replaced by its localized text, so
                // each known status raises two CommunicationStatus notifications. Example:
                // "Connected" is stored, matches here, and is replaced by the Res_Connected text.
                // A status outside these literals stays stored exactly as given.
                if (CommunicationStatus.Equals("Connected"))
                {
                    // This is the value the CommunicationInProgress setter compares against, so
                    // the progress indicator can change only after this line has run.
                    status = CommunicationStatus = _Resources.GetString("Res_Connected");
                }
                if (CommunicationStatus.Equals("Disconnected"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Disconnected");
                }
                if (CommunicationStatus.Equals("Aborted"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Aborted");
                }
                if (CommunicationStatus.Equals("Disturbed"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Disturbed");
                }
                if (CommunicationStatus.Equals("InvalidDevice"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_InvalidDevice");
                }
                if (CommunicationStatus.Equals("NotConnected"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_NotConnected");
                }
                if (CommunicationStatus.Equals("Standby"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Standby");
                }
                if (CommunicationStatus.Equals("Connecting"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Connecting");
                }
                if (CommunicationStatus.Equals("Disconnecting"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Disconnecting");
                }
                if (CommunicationStatus.Equals("Checking"))
                {
                    status = CommunicationStatus = _Resources.GetString("Res_Checking");
                }
            }
            else
            {
                // BeginInvoke queues the update and returns before the UI changes; updates queued
                // at the same priority run in the order they were queued.
                _Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.UpdateCommunicationStatus(status);
                }));
            }
        }
        #endregion

        #region DtmDataSetState
        /// <summary>
        /// Sets the dataset icon and tooltip together; a null state takes the icon branch and the
        /// default tooltip.
        /// </summary>
        public void UpdateDtmDatasetState(string state)
        {
            if (_Dispatcher.CheckAccess())
            {
                // Only the all-loaded state hides the icon; every other state, including unknown
                // ones, shows the DataSetUnequalDevice icon.
                this.InstanceDataSetState = (state == DtmDataState.AllDataLoaded) ? null : new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/DataSetUnequalDevice.ico"));
                this.DtmDataSetTooltip = GetDtmDatasetString(state);
            }
            else
            {
                _Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.UpdateDtmDatasetState(state);
                }));
            }
        }
        #endregion

        #region DataSource
        /// <summary>
        /// Updates the datasource status
        /// </summary>
        /// <param name="datasourceState"></param>
        public void UpdateDataSourceState(string datasourceState)
        {
            // Null or empty input is ignored and leaves the icon and text unchanged.
            if (string.IsNullOrEmpty(datasourceState)) return;
            if (_Dispatcher.CheckAccess())
            {
                // The raw input is shown first. The four known values below replace it with
                // localized text and set an icon; any other value stays as raw text beside the
                // previous icon.
                DataSourceStatus = datasourceState;


                // UpdateStatusBarInfo passes only Dataset and Device; the locked and unlocked
                // values reach here only through direct calls.
                if (datasourceState.Equals("Dataset"))
                {
                    this.DatasourceState = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/database.ico"));
                    DataSourceStatus = _Resources.GetString("Res_DataSet");
                }
                else if (datasourceState.Equals("Datasetlocked"))
                {
                    this.DatasourceState = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/Locked.ico"));
                    // The locked text depends on the connection at call time: connected shows the
                    // device-locked text, otherwise the dataset-locked text.
                    DataSourceStatus = (_DtmInfo.StateMachine == DTMState.CONNECTED) ? _Resources.GetString("Res_Devicesetlocked") : _Resources.GetString("Res_Datasetlocked");
                }
                else if (datasourceState.Equals("Device"))
                {
                    this.DatasourceState = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device.ico"));
                    DataSourceStatus = _Resources.GetString("Res_Device");
                }
                else if (datasourceState.Equals("Datasetunlocked"))
                {
                    // Unlocked resolves by connection state, matching the Device branch when
                    // connected and the Dataset branch otherwise.
                    this.DatasourceState = _DtmInfo.StateMachine == DTMState.CONNECTED ? new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device.ico")) : new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/database.ico"));
                    DataSourceStatus = _DtmInfo.StateMachine == DTMState.CONNECTED ? _Resources.GetString("Res_Device") : _Resources.GetString("Res_DataSet");
                }
            }
            else
            {
                _Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.UpdateDataSourceState(datasourceState);
                }));
            }
        }
        #endregion
        #region DeviceStatus
        /// <summary>
        /// updates the status in the device.
        /// </summary>
        /// <param name="status">status</param>
        public void UpdateDeviceStatus(int status)
        {
            // Expects an integer code from 0 to 5; the result is applied on the UI thread like the
            // other Update methods.
            if (_Dispatcher.CheckAccess())
            {
                switch (status)
                {
                    case 0://Diagnosis active
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device diagnosis passiv.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_Intermediate");
                        break;
                    case 1://Failure
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device failure.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_Failure");
                        break;
                    case 2://Check Function
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device under test.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_FunctionCheck");
                        break;
                    case 3://Out of specification
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device off specification.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_OutofSpecification");
                        break;
                    case 4://Maintenance required
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device maintenance required.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_MaintenanceRequired");
                        break;
                    case 5://Good
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device ok.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_Good");
                        break;
                    // Every other code, including the -1 that UpdateStatusBarInfo passes, shows
                    // the same passive diagnosis icon as code 0 but with the not-supported
                    // tooltip.
                    default:
                        this.DeviceHealth = new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/device diagnosis passiv.ico"));
                        this.DeviceHealthTooltip = _Resources.GetString("Res_NotSupported");
                        break;
                }
            }
            else
            {
                _Dispatcher.BeginInvoke((Action)(() =>
                {
                    this.UpdateDeviceStatus(status);
                }));
            }
        }


        #endregion

        #region Backing Fields

        /// <summary>
        /// A null image means no icon is shown at that place on the bar.
        /// </summary>
        private ImageSource _ChangesInDevice = null;
        private ImageSource _DirectMode = null;


        private string _CommunicationStatus;
        private ImageSource _CommStatusIcon = null;
        private ImageSource _InstanceDataSetState = null;
        private ImageSource _DatasourceState = null;
        private string _DataSourceStatus;
        private string _DtmDatasetTooltip;
        private string _User;
        private ImageSource _DeviceHealth = null;
        private string _DeviceHealthTooltip;
        #endregion

        /// <summary>
        /// Takes the raw status constant, not the localized text, which is why
        /// UpdateCommunicationStatus calls it before localizing. Aborted and InvalidDevice share
        /// one icon, Connecting and Checking share another, and Disconnected, Disturbed and unknown
        /// values fall to the Standby icon.
        /// </summary>
        private ImageSource GetCommStatusIcon(string status)
        {
            switch (status)
            {
                case CommunicationStatusConst.Connected:
                    return new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/Connected.ico"));
                case CommunicationStatusConst.NotConnected:
                    return new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/Disconnected.ico"));
                case CommunicationStatusConst.Aborted:
                case CommunicationStatusConst.InvalidDevice:
                    return new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/DisconnectedDisturbed.ico"));
                case CommunicationStatusConst.Connecting:
                case CommunicationStatusConst.Checking:
                    return new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/Connecting.ico"));
                case CommunicationStatusConst.Disconnecting:
                    return new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/Disconnecting.ico"));
                case CommunicationStatusConst.Standby:
                default:
                    return new BitmapImage(new Uri("pack://application:,,,/DTMFMT4xxFMT2xxHART.Ui;component/Resources/Standby.ico"));
            }
        }
        #endregion

        #region Private methods for getting localized  string for datasourcestatus and datasetstate
        /// <summary>
        /// Matching is case-sensitive on the listed state names; "default", null and any unknown
        /// state all map to the initial-data text.
        /// </summary>
        private string GetDtmDatasetString(string state)
        {
            switch (state)
            {
                case "default":
                    return _Resources.GetString("Res_InitialData");
                case "validModified":
                    return _Resources.GetString("Res_ValidModified");
                case "invalidModified":
                    return _Resources.GetString("Res_InvalidModified");
                case "allDataLoaded":
                    return _Resources.GetString("Res_AllDataLoaded");
                case "zombie":
                    return _Resources.GetString("Res_Zombie");
                default:
                    return _Resources.GetString("Res_InitialData");
            }
        }

        /// <summary>
        /// Matching is case-sensitive, and "Administrator" is capitalized while the other names are
        /// not. Any unmatched value, including null, returns the Administrator text.
        /// </summary>
        private string GetUserLevel(string value)
        {
            switch (value)
            {
                case "planningEngineer":
                    return _Resources.GetString("Res_PlanningEngineer");
                case "operator":
                    return _Resources.GetString("Res_Operator");
                case "observer":
                    return _Resources.GetString("Res_Observer");
                case "maintenance":
                    return _Resources.GetString("Res_Maintenance");
                case "Administrator":
                    return _Resources.GetString("Res_Administrator");
                default:
                    return _Resources.GetString("Res_Administrator");
            }
        }

        #endregion

        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// A second call finds the references already null, skips the unsubscribes and only sets
        /// the icons to null again. The text properties keep their last values.
        /// </summary>
        private void Dispose(bool isDisposable)
        {
            if (isDisposable)
            {
                if (_EditContextManager != null)
                {
                    // Removing this handler stops any later active context from being attached to
                    // this instance.
                    _EditContextManager.ActiveEditContextChanged -= ActiveEditContextChanged;
                    _EditContextManager = null;
                }
                if (_ActiveEditContext != null)
                {
                    // Detaches from the last active context as well, so an edit or commit after
                    // Dispose cannot reach OnEditContextChanged and the nulled _Dispatcher.
                    _ActiveEditContext.Changed -= this.OnEditContextChanged;
                    _ActiveEditContext = null;
                }
                // The icons are cleared through their setters, so bound views receive null and
                // release the images; the notifications are raised on whatever thread calls
                // Dispose.
                this.CommStatusIcon = null;
                this.ChangesInDevice = null;
                this.DirectMode = null;
                this.DeviceHealth = null;
                this.InstanceDataSetState = null;
                this.DatasourceState = null;
                _DtmInfo = null;
                // After this, any Update method or UpdateStatusBarInfo call would reach a null
                // dispatcher.
                _Dispatcher = null;
            }
        }
    }

    #region Public constants
    /// <summary>
    /// Raw status keys whose values equal their names; UpdateCommunicationStatus relies on that
    /// when it compares the stored status with string literals such as "Connected".
    /// </summary>
    public class CommunicationStatusConst
    {
        public const string Connected = "Connected";
        public const string Disconnected = "Disconnected";
        public const string NotConnected = "NotConnected";
        public const string Disturbed = "Disturbed";
        public const string Standby = "Standby";
        public const string Aborted = "Aborted";
        public const string InvalidDevice = "InvalidDevice";
        public const string Connecting = "Connecting";
        public const string Checking = "Checking";
        public const string Disconnecting = "Disconnecting";
    }

    /// <summary>
    /// Health category phrases, several containing spaces; UpdateDeviceStatus selects health by
    /// integer code and resource keys instead.
    /// </summary>
    public class DeviceHealthConst
    {
        public const string Failure = "Failure";
        public const string Checkfunction = "Check function";
        public const string Outofspecification = "Out of specification";
        public const string Maintenancerequired = "Maintenance required";
        public const string Diagnosisactive = "Diagnosis active";
        public const string Good = "Good";
    }
    #endregion
}
