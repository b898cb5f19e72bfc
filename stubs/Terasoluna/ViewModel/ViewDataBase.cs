// Stand-in for TERASOLUNA .NET client framework: written from this project's calls only.
using System.Collections.Generic;
using System.ComponentModel;

namespace Terasoluna.Windows.ViewModel
{
    /// <summary>
    /// Base of ViewData: keeps the validation error of each property (and one for the whole object) and
    /// shows them to data binding through <see cref="IDataErrorInfo"/> (so an ErrorProvider bound to the
    /// ViewData's BindingSource shows them). A change of errors raises <see cref="PropertyChanged"/>.
    /// </summary>
    public abstract class ViewDataBase : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>Key of the errors that belong to no single property.</summary>
        public const string NonPropertyDependentErrorKeyName = "";

        private readonly List<KeyValuePair<string, ValidationErrorInfo>> errors = new List<KeyValuePair<string, ValidationErrorInfo>>();

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The error of a property, or null when it has none.</summary>
        public ValidationErrorInfo GetValidationError(string propertyName)
        {
            string key = propertyName ?? NonPropertyDependentErrorKeyName;
            foreach (KeyValuePair<string, ValidationErrorInfo> error in errors)
            {
                if (error.Key == key)
                {
                    return error.Value;
                }
            }
            return null;
        }

        string IDataErrorInfo.Error
        {
            get
            {
                ValidationErrorInfo info = GetValidationError(NonPropertyDependentErrorKeyName);
                return info == null ? string.Empty : info.Message ?? string.Empty;
            }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                ValidationErrorInfo info = GetValidationError(columnName);
                return info == null ? string.Empty : info.Message ?? string.Empty;
            }
        }

        /// <summary>Sets (or, with null, removes) the error of a property and tells data binding.</summary>
        internal void StoreValidationError(string propertyName, ValidationErrorInfo info)
        {
            string key = propertyName ?? NonPropertyDependentErrorKeyName;
            int index = errors.FindIndex(e => e.Key == key);
            if (index >= 0)
            {
                errors.RemoveAt(index);
            }
            else if (info == null)
            {
                return;
            }
            if (info != null)
            {
                if (index >= 0)
                {
                    errors.Insert(index, new KeyValuePair<string, ValidationErrorInfo>(key, info));
                }
                else
                {
                    errors.Add(new KeyValuePair<string, ValidationErrorInfo>(key, info));
                }
            }
            RaisePropertyChanged(key);
        }

        /// <summary>Removes every error (property and whole-object ones).</summary>
        internal void ClearAllValidationErrors()
        {
            if (errors.Count == 0)
            {
                return;
            }
            errors.Clear();
            RaisePropertyChanged(string.Empty);
        }

        /// <summary>The errors in the order they were set.</summary>
        internal IList<ValidationErrorInfo> GetValidationErrors()
        {
            var list = new List<ValidationErrorInfo>();
            foreach (KeyValuePair<string, ValidationErrorInfo> error in errors)
            {
                list.Add(error.Value);
            }
            return list;
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>; null or "" means every property (bound controls and an
        /// ErrorProvider then read the whole object again). Hook for code that changed properties directly.
        /// </summary>
        internal void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName ?? string.Empty));
            }
        }
    }

    /// <summary>The validation error of one property: its display message and the raw results.</summary>
    public class ValidationErrorInfo
    {
        private readonly string message;
        private readonly object rawData;

        internal ValidationErrorInfo(string message, object rawData)
        {
            this.message = message;
            this.rawData = rawData;
        }

        public string Message
        {
            get { return message; }
        }

        public object RawData
        {
            get { return rawData; }
        }
    }
}
