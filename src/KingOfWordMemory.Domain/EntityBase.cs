using System;
using System.ComponentModel;
using System.Threading;

namespace KingOfWordMemory.Domain
{
    public class EntityBase : INotifyPropertyChanged
    {
        private PropertyChangedEventHandler _propertyChanged;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler current = _propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
                    // Stores the combined delegate only if no other thread replaced it since the
                    // read; otherwise it retries with the newer list so no handler is lost.
                    current = Interlocked.CompareExchange(ref _propertyChanged, combined, previous);
                }
                while (current != previous);
            }
            remove
            {
                PropertyChangedEventHandler current = _propertyChanged;
                PropertyChangedEventHandler previous;
                do
                {
                    previous = current;
                    PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange(ref _propertyChanged, reduced, previous);
                }
                while (current != previous);
            }
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The local copy means a concurrent remove between the null check and the call can't
            // leave a null to invoke.
            PropertyChangedEventHandler handler = _propertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Goes through the virtual method so overrides also apply here.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName);
        }
    }
}
