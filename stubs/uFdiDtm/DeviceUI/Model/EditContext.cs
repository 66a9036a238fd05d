// Stand-in for the device-UI framework's edit context. The device is its parameter values
// dictionary, handed in by the frame.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using uFdiDtm.DeviceUI.ViewModel;

namespace uFdiDtm.DeviceUI.Model
{
    /// <summary>
    /// The user's pending edits of the device's parameter values, written by a commit and
    /// dropped by a revert.
    /// </summary>
    public class EditContext
    {
        #region Private variables
        private readonly IDictionary<string, object> _DeviceValues;
        private readonly Dictionary<string, object> _PendingEdits = new Dictionary<string, object>();
        #endregion

        /// <summary>
        /// Raised when the pending edits change.
        /// </summary>
        public event Action Changed;

        /// <summary>
        /// Host view model on which progress is shown.
        /// </summary>
        public DeviceUiHostViewModel DeviceUiHostViewModel { get; private set; }

        /// <summary>
        /// True while edits are pending.
        /// </summary>
        public bool HasChanges { get { lock (_PendingEdits) return _PendingEdits.Count > 0; } }

        public EditContext(DeviceUiHostViewModel deviceUiHostViewModel, IDictionary<string, object> deviceValues)
        {
            DeviceUiHostViewModel = deviceUiHostViewModel;
            _DeviceValues = deviceValues;
        }

        /// <summary>
        /// Records a pending edit of the named parameter.
        /// </summary>
        public void SetValue(string name, object value)
        {
            lock (_PendingEdits) _PendingEdits[name] = value;
            Changed?.Invoke();
        }

        /// <summary>
        /// Starts writing the pending edits to the device; callback is called when done.
        /// </summary>
        public IAsyncResult BeginCommit(AsyncCallback callback, object state)
        {
            return Run(() => { foreach (var edit in _PendingEdits) _DeviceValues[edit.Key] = edit.Value; }, callback, state);
        }

        /// <summary>
        /// Ends a commit; rethrows a failed write, after which the edits stay pending.
        /// </summary>
        public void EndCommit(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Starts dropping the pending edits; callback is called when done.
        /// </summary>
        public IAsyncResult BeginRevert(AsyncCallback callback, object state)
        {
            return Run(() => { }, callback, state);
        }

        /// <summary>
        /// Ends a revert.
        /// </summary>
        public void EndRevert(IAsyncResult asyncResult)
        {
            ((Task)asyncResult).GetAwaiter().GetResult();
        }

        /// <summary>
        /// Off the calling thread: applies the edits with write, clears them, raises Changed,
        /// then calls back.
        /// </summary>
        private IAsyncResult Run(Action write, AsyncCallback callback, object state)
        {
            var task = Task.Factory.StartNew(s =>
            {
                lock (_PendingEdits)
                {
                    write();
                    _PendingEdits.Clear();
                }
                Changed?.Invoke();
            }, state, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default);
            if (callback != null) task.ContinueWith(t => callback(t), TaskScheduler.Default);
            return task;
        }
    }
}
