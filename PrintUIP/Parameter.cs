/*
 * Holds one printable parameter's name, label, current and saved values, status message and
 * tri-state selection, as bindable state. Each property setter stores the value in its backing
 * field and then calls the inherited OnPropertyChanged with that property's name, so listeners can
 * observe every assignment. The constructor fills only four of the fields, writing them directly.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;

namespace PrintUIP
{
    public class Parameter : Base
    {
        #region Private data members

        /// <summary>
        /// Name of the Parameter e.g. Poll Address
        /// </summary>
        private string _Name;

        /// <summary>
        /// Formatted label sent e.g. "Poll Address:"
        /// </summary>
        private string _Label;

        /// <summary>
        /// Current configuration value e.g. "1"
        /// </summary>
        private string _CurrentConfiguartion;

        /// <summary>
        /// Saved config value
        /// </summary>
        private string _SavedConfiguartion;

        /// <summary>
        /// Short message for the parameter result
        /// </summary>
        private string _StatusMessage;

        /// <summary>
        /// True is the Parameter needs to be printed
        /// </summary>
        private Nullable<bool> _Selected;

        #endregion //Private data members

        #region Public properties get/set

        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // The string passed to OnPropertyChanged must match the property name exactly, or
                // a listener that matches by name will miss the change.
                _Name = value; OnPropertyChanged("Name");
            }
        }

        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value; OnPropertyChanged("Label");
            }
        }

        public string CurrentConfiguartion
        {
            get
            {
                return _CurrentConfiguartion;
            }
            set
            {
                // The notified name keeps this property's own spelling, "CurrentConfiguartion", so
                // renaming the property also means changing this string.
                _CurrentConfiguartion = value; OnPropertyChanged("CurrentConfiguartion");
            }
        }

        public string SavedConfiguartion
        {
            get
            {
                return _SavedConfiguartion;
            }
            set
            {
                _SavedConfiguartion = value; OnPropertyChanged("SavedConfiguartion");
            }
        }

        public string StatusMessage
        {
            get
            {
                return _StatusMessage;
            }
            set
            {
                _StatusMessage = value; OnPropertyChanged("StatusMessage");
            }
        }

        /// <summary>
        /// Being nullable, this has a third value, null, besides true and false, and a newly
        /// constructed Parameter leaves it at null.
        /// </summary>
        public Nullable<bool> Selected
        {
            get
            {
                return _Selected;
            }
            set
            {
                _Selected = value; OnPropertyChanged("Selected");
            }
        }

        #endregion //Public properties get/set

        #region Constructor

        /// <summary>
        /// Arguments go straight into the backing fields without passing through the setters, so
        /// construction raises no change notifications, performs no null checks, and leaves Name
        /// and Selected at null.
        /// </summary>
        public Parameter(string label, string currentConfiguartion, string savedConfiguartion, string statusMessage)
        {
            _Label = label;
            _StatusMessage = statusMessage;
            _SavedConfiguartion = savedConfiguartion;
            _CurrentConfiguartion = currentConfiguartion;
        }

        #endregion //Constructor
    }
}
