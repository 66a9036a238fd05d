using System;
using System.Windows.Input;
using System.Windows.Threading;
using uDTM.Common;
using uFdiDtm.DeviceUI.Model;

namespace DTMFMT4xxFMT2xxHART.Ui.ViewModel.Commands
{
    class ApplyCommand : ICommand, IDisposable
    {
        #region Private variables
        /// <summary>
        /// edit context manager
        /// </summary>
        EditContextManager editContextManager;

        /// <summary>
        /// UI dispatcher
        /// </summary>
        Dispatcher dispatcher;

        /// <summary>
        /// currently active edit context
        /// </summary>
        EditContext _activeEditContext;

        /// <summary>
        /// ILogger type reference for logging
        /// </summary>
        ILogger _Log;
        #endregion

        #region Public event
        /// <summary>
        /// command "CanExecuteChanged" event
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Apply Command constructor
        /// </summary>
        /// <param name="dispatcher"></param>
        /// <param name="editContextManager"></param>
        public ApplyCommand(Dispatcher dispatcher, EditContextManager editContextManager, ILogger _Log)
        {
            this.editContextManager = editContextManager;
            // The constructor subscribes right away, so a null manager throws here, and Dispose
            // must be called to release this command from the manager.
            this.editContextManager.ActiveEditContextChanged += this.ActiveEditContextChanged;
            this.dispatcher = dispatcher;
            this._Log = _Log;
        }

        /// <summary>
        /// event fired on active edit context changed.
        /// </summary>
        /// <param name="oldContext"></param>
        /// <param name="newContext"></param>
        private void ActiveEditContextChanged(EditContext oldContext, EditContext newContext)
        {
            _Log.Info("ApplyCommand (+) ActiveEditContextChanged");
            if (oldContext != null)
                oldContext.Changed -= this.EditContextChanged;
            if (newContext != null)
                newContext.Changed += this.EditContextChanged;
            _activeEditContext = newContext;

            // Re-evaluates enablement whenever the active context is swapped, including when it
            // becomes null.
            this.RaiseCanExecuteChanged();
            _Log.Info("ApplyCommand (+) CanExecute");
        }


        public bool CanExecute(object parameter)
        {
            // Enabled only while the active context has pending edits, so applying with nothing to
            // write is ruled out at the command level.
            return _activeEditContext != null && _activeEditContext.HasChanges;
        }

        private void EditContextChanged()
        {
            this.RaiseCanExecuteChanged();
        }

        private void RaiseCanExecuteChanged()
        {
            if (CanExecuteChanged != null)
            {
                // ensures that command's can execute changed event is called from UI context and execution get handled in UI thread
                dispatcher.Invoke(new Action(() =>
                {
                    // Checked again because subscribers may have left between the outer check and
                    // the dispatched call.
                    if (CanExecuteChanged != null) CanExecuteChanged(this, new EventArgs());
                }));
            }
        }

        public void Execute(object parameter)
        {
            _Log.Info("ApplyCommand (+) Execute");

            if (_activeEditContext == null)
            {
                _Log.Error("ApplyCommand::Execute:not able to load editContext manager.EditContextManager is null");
                return;
            }

            // The progress view is shown before the commit starts. Each exit path below clears it
            // exactly once.
            // Held for the callback, so EndCommit and the progress reset act on the context the commit
            // started on, even if the active context changes or this command is disposed meanwhile.
            var editContext = _activeEditContext;
            editContext.DeviceUiHostViewModel.IsShowProgressView = true;

            try
            {//Starts process of commitment and let the editcontext to write changes to the device
                editContext.BeginCommit(
                    (asyncResult) =>
                    {
                        try
                        {
                            editContext.EndCommit(asyncResult);
                        }
                        catch (Exception ex)
                        {
                            _Log.Exception("ApplyCommand::Execute:not able to load editContext manager.EditContextManager is null {ex.Message}", ex);
                        }
                        finally
                        {
                            // Cleared even when EndCommit throws, so the progress view cannot stay
                            // up after a failed write.
                            editContext.DeviceUiHostViewModel.IsShowProgressView = false;
                        }
                    }, null);
            }
            catch (Exception ex)
            {
                _Log.Error(String.Format("ApplyCommand::Execute:EditContext's BeginCommit is failed \n {0}", ex.ToString()));
                // A synchronous failure in BeginCommit means no callback will run, so the progress
                // view is cleared here instead.
                editContext.DeviceUiHostViewModel.IsShowProgressView = false;

            }
            _Log.Info("ApplyCommand (-)  Execute");
        }

        public void Dispose()
        {
            Dispose(true);
        }

        private void Dispose(bool isDisposable)
        {
            if (isDisposable)
            {
                if (editContextManager != null)
                {
                    editContextManager.ActiveEditContextChanged -= this.ActiveEditContextChanged;
                    editContextManager = null;
                }
                if (_activeEditContext != null)
                {
                    // Detaches from the last active context as well, since the manager will no
                    // longer report context swaps that would have unsubscribed it.
                    _activeEditContext.Changed -= this.EditContextChanged;
                    _activeEditContext = null;
                }
            }
        }
        #endregion
    }
}
