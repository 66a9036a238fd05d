using System;
using System.Windows.Input;
using System.Windows.Threading;
using uDTM.Common;
using uFdiDtm.DeviceUI.Model;

namespace DTMFMT4xxFMT2xxHART.Ui.ViewModel.Commands
{
    /// <summary>
    /// Revert command part of the UI
    /// </summary>
    class RevertCommand : ICommand, IDisposable
    {
        #region Private variables
        /// <summary>
        /// Edit context manager instance
        /// </summary>
        EditContextManager editContextManager;

        /// <summary>
        /// UI is executed under this dispatcher, executes the task in UI thread
        /// </summary>
        Dispatcher dispatcher;

        /// <summary>
        /// Keeps track of active edit context
        /// </summary>
        EditContext _activeEditContext;

        /// <summary>
        /// ILogger type reference for logging
        /// </summary>
        ILogger _Log;
        #endregion

        #region Public event
        /// <summary>
        /// Event exposed for notifying of can execute changed of command.
        /// </summary>
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Revert command constructor.
        /// </summary>
        /// <param name="dispatcher"></param>
        /// <param name="editContextManager"></param>
        public RevertCommand(Dispatcher dispatcher, EditContextManager editContextManager, ILogger _Log)
        {
            this.editContextManager = editContextManager;
            // Subscribes immediately, so a null manager throws, and the command stays attached to
            // the manager until Dispose.
            this.editContextManager.ActiveEditContextChanged += this.ActiveEditContextChanged;
            this.dispatcher = dispatcher;
            this._Log = _Log;
        }

        /// <summary>
        /// Event fired when active edit context gets changed.
        /// </summary>
        /// <param name="oldContext"></param>
        /// <param name="newContext"></param>
        private void ActiveEditContextChanged(EditContext oldContext, EditContext newContext)
        {
            _Log.Info("RevertCommand (+) ActiveEditContextChanged");
            if (oldContext != null)
                oldContext.Changed -= this.EditContextChanged;
            if (newContext != null)
                newContext.Changed += this.EditContextChanged;
            _activeEditContext = newContext;
            // Raised after the context swap so CanExecute sees the new context. It is evaluated
            // again when the swap is to null.
            this.RaiseCanExecuteChanged();
            _Log.Info("RevertCommand (-) ActiveEditContextChanged");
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
                    // Checked again inside the dispatched call because handlers can detach before
                    // it runs.
                    if (CanExecuteChanged != null) CanExecuteChanged(this, new EventArgs());
                }));
            }
        }


        public bool CanExecute(object parameter)
        {
            // Revert is only offered when there are pending edits to discard.
            return (_activeEditContext != null) && _activeEditContext.HasChanges;
        }

        public void Execute(object parameter)
        {
            _Log.Info("RevertCommand (+) Execute");
            if (_activeEditContext == null)
            {
                _Log.Error("RevertCommand::Execute:not able to load editContext manager.EditContextManager is null");
                return;
            }
            // The progress view must be cleared on every path. The callback clears it in finally,
            // and the catch below covers a BeginRevert that throws before any callback is
            // scheduled.
            // Held for the callback, so EndRevert and the progress reset act on the context the revert
            // started on, even if the active context changes or this command is disposed meanwhile.
            var editContext = _activeEditContext;
            editContext.DeviceUiHostViewModel.IsShowProgressView = true;
            try
            {//Starts process of revert and asks the editcontext to revert changes
                editContext.BeginRevert(
                    (asyncResult) =>
                    {
                        try
                        {
                            editContext.EndRevert(asyncResult);
                        }
                        catch (Exception ex)
                        {
                            _Log.Exception("RevertCommand::Execute:not able to load editContext manager.EditContextManager is null {ex.Message}", ex);
                        }
                        finally
                        {
                            // Runs whether EndRevert succeeds or throws, so the view always leaves
                            // the progress state once the asynchronous revert finishes.
                            editContext.DeviceUiHostViewModel.IsShowProgressView = false;
                        }
                    }, null);
            }
            catch (Exception ex)
            {
                _Log.Error(String.Format("RevertCommand::Execute:EditContext's BeginRevert is failed \n {0}", ex.ToString()));
                editContext.DeviceUiHostViewModel.IsShowProgressView = false;

            }
            _Log.Info("RevertCommand (-) Execute");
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
                    // Unhooks the last context's Changed event, because no further swap
                    // notification will arrive to do it.
                    _activeEditContext.Changed -= this.EditContextChanged;
                    _activeEditContext = null;
                }
            }
        }
        #endregion
    }
}
