// Stand-in for the device-UI framework's edit context manager.
using System;

namespace uFdiDtm.DeviceUI.Model
{
    /// <summary>
    /// Holds the edit context that the frame shows and reports when it is swapped.
    /// </summary>
    public class EditContextManager
    {
        private EditContext _ActiveEditContext;

        /// <summary>
        /// Raised with the old and the new context when the active context changes.
        /// </summary>
        public event Action<EditContext, EditContext> ActiveEditContextChanged;

        /// <summary>
        /// The active edit context, set by the frame.
        /// </summary>
        public EditContext ActiveEditContext
        {
            get { return _ActiveEditContext; }
            set
            {
                if (value == _ActiveEditContext) return;
                var oldContext = _ActiveEditContext;
                _ActiveEditContext = value;
                ActiveEditContextChanged?.Invoke(oldContext, value);
            }
        }
    }
}
