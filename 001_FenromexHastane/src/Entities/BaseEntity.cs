using System.Collections.Generic;
using System.ComponentModel;

namespace Fenromex.Hastane.Entities
{
    /// <summary>
    /// Base of the entities: keeps which properties changed since the row was loaded or saved, and
    /// the validation errors. The DBLayer calls MarkClean, IsNew, IsModified, AddError, RemoveError
    /// and RemoveErrors by name. Every public property is a column, so this class has none.
    /// </summary>
    public abstract class BaseEntity : INotifyPropertyChanged
    {
        private bool _isNew = true;
        private readonly HashSet<string> _modified = new HashSet<string>();
        private readonly Dictionary<string, string> _errors = new Dictionary<string, string>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChange(string propertyName, object value)
        {
            _modified.Add(propertyName);
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Called after the row is read or written: the object now matches its row.
        /// </summary>
        public void MarkClean()
        {
            _isNew = false;
            _modified.Clear();
        }

        public bool IsNew()
        {
            return _isNew;
        }

        public bool IsModified()
        {
            return _modified.Count > 0;
        }

        public bool IsModified(string propertyName)
        {
            return _modified.Contains(propertyName);
        }

        public void AddError(string propertyName, string message)
        {
            _errors[propertyName] = message;
        }

        public void RemoveError(string propertyName)
        {
            _errors.Remove(propertyName);
        }

        public void RemoveErrors()
        {
            _errors.Clear();
        }
    }
}
