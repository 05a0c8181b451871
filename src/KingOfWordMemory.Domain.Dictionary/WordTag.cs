/*
 * Holds one word-to-tag record as a bindable object: an id, the word's name, an order number, a
 * tag name and an integer tag type. Each setter stores a new value only when it differs from the
 * current one, then calls OnPropertyChanged with that property's name, so listeners hear only of
 * real changes.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace KingOfWordMemory.Domain.Dictionary
{
    public partial class WordTag :INotifyPropertyChanged
    {
        #region Public Properties

        public virtual int WordTagId
        {
            get
            {
                return this._wordTagId;
            }
            set
            {
                // Setting an equal value, such as WordTagId to 5 when it is already 5, raises no
                // event; for the string properties != compares contents, so an equal but separate
                // string is ignored too.
                if(this._wordTagId != value)
                {
                    this._wordTagId = value;
                    this.OnPropertyChanged("WordTagId");
                }
            }
        }
		

        public virtual string WordName
        {
            get
            {
                return this._wordName;
            }
            set
            {
                if(this._wordName != value)
                {
                    this._wordName = value;
                    this.OnPropertyChanged("WordName");
                }
            }
        }
		

        public virtual int OrderNumber
        {
            get
            {
                return this._orderNumber;
            }
            set
            {
                if(this._orderNumber != value)
                {
                    this._orderNumber = value;
                    this.OnPropertyChanged("OrderNumber");
                }
            }
        }
		

        public virtual string TagName
        {
            get
            {
                return this._tagName;
            }
            set
            {
                if(this._tagName != value)
                {
                    this._tagName = value;
                    this.OnPropertyChanged("TagName");
                }
            }
        }
		

        public virtual int TagType
        {
            get
            {
                return this._tagType;
            }
            set
            {
                if(this._tagType != value)
                {
                    this._tagType = value;
                    this.OnPropertyChanged("TagType");
                }
            }
        }
		
        #endregion

        #region Private fields

        /// <summary>
        /// These fields start at their defaults, 0 for the ints and null for both strings, until a
        /// setter runs.
        /// </summary>
        private int _wordTagId;
        private string _wordName;
        private int _orderNumber;
        private string _tagName;
        private int _tagType;
        #endregion

        #region INotifyPropertyChanged and OnPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
            
        /// <summary>
        /// A derived class can call or override this to raise or intercept notices for its own
        /// properties.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if(this.PropertyChanged != null)
            {
                // The name passed must match the property's name exactly, or bindings listening
                // for that property will not refresh.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
