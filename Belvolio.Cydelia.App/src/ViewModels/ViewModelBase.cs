using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Belvolio.Cydelia.App.ViewModels
{
    /// <summary>
    /// Base of the app's view models: property values kept by name, change notification and the
    /// busy flag.
    /// </summary>
    public class ViewModelBase : INotifyPropertyChanged
    {
        readonly Dictionary<string, object> mValues = new Dictionary<string, object>();

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsBusy
        {
            get { return Get<bool>(); }
            set { Set(value); }
        }

        protected T Get<T>([CallerMemberName] string name = null)
        {
            return mValues.TryGetValue(name, out var value) ? (T)value : default(T);
        }

        /// <summary>
        /// Stores the value and raises PropertyChanged; returns false, raising nothing, when the
        /// value is unchanged.
        /// </summary>
        protected bool Set<T>(T value, [CallerMemberName] string name = null)
        {
            if (EqualityComparer<T>.Default.Equals(Get<T>(name), value))
                return false;
            mValues[name] = value;
            OnPropertyChanged(name);
            return true;
        }

        public void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
