/*
 * Holds one plan record as six properties: two identity strings, a name, and integer status, unit
 * and mode. Each setter compares the new value with its backing field and raises PropertyChanged
 * only on a real change, so assigning an equal value is silent.
 */
using System.ComponentModel;

namespace KingOfWordMemory.Domain.UserHistory
{
    public class Plan : INotifyPropertyChanged
    {
        private string _planIdentity;
        public virtual string PlanIdentity 
        {
            get { return this._planIdentity; }
            set 
            { 
                // String inequality compares contents, so assigning an equal string held in a
                // different instance, or null over null, raises no event.
                if (this._planIdentity != value)
                {
                    this._planIdentity = value;
                    // The field is assigned before the event fires, so a handler reading
                    // PlanIdentity sees the new value.
                    this.OnPropertyChanged("PlanIdentity");
                }
            }
        }

        private string _bookIdentity;
        public virtual string BookIdentity 
        {
            get { return this._bookIdentity; }
            set 
            {
                if (this._bookIdentity != value)
                {
                    this._bookIdentity = value;
                    this.OnPropertyChanged("BookIdentity");
                }
            } 
        }

        private int _status;
        /// <summary>
        /// The setter accepts any integer, negatives included, with no range check.
        /// </summary>
        public virtual int Status 
        {
            get { return this._status; }
            set 
            {
                if (this._status != value)
                {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                }
            } 
        }

        private string _planName;
        public virtual string PlanName 
        {
            get { return this._planName; }
            set 
            {
                if (this._planName != value)
                {
                    this._planName = value;
                    this.OnPropertyChanged("PlanName");
                }
            } 
        }

        private int _unitId;
        public virtual int UnitId 
        {
            get { return this._unitId; }
            set 
            {
                if (this._unitId != value)
                {
                    this._unitId = value;
                    this.OnPropertyChanged("UnitId");
                }
            } 
        }

        private int _mode;
        public virtual int Mode 
        {
            get { return this._mode; }
            set 
            {
                if (this._mode != value)
                {
                    this._mode = value;
                    this.OnPropertyChanged("Mode");
                }
            } 
        }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so setters still store the value and skip the
            // notification.
            if (PropertyChanged != null)
            {
                // The arguments carry only the property name, not the old or new value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
