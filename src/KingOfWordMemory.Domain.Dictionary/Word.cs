/*
 * Holds one dictionary word (its text, phonetic symbols, translation, method, picture, flash and
 * audio addresses, an optional review time and a version number) and reports each change to
 * subscribers. Every setter compares the incoming value with its backing field, stores it only
 * when they differ, then calls OnPropertyChanged with its own property name. Assigning an equal
 * value therefore raises nothing, and no value is validated.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using System.ComponentModel;

namespace KingOfWordMemory.Domain.Dictionary
{
    public class Word : INotifyPropertyChanged
    {
        // Private Fields
        private int _wordId;
        private string _wordName;
        private string _phoneticSymbols;
        private string _translation;
        private string _method;
        private string _pictureAddress;
        private string _flashAddress;
        /// <summary>
        /// Nullable, so a word may have no review time at all; null is its starting value.
        /// </summary>
        private DateTime? _reviewTime;
        private string _audioAddress;
        private int _version;

        // Public Properties
        public virtual int WordId
        {
            get { return _wordId; }
            set
            {
                // For example, if WordId is already 5, assigning 5 again skips both the store and
                // the notification.
                if (_wordId != value)
                {
                    _wordId = value;
                    OnPropertyChanged("WordId");
                }
            }
        }

        public virtual string WordName
        {
            get { return _wordName; }
            set
            {
                // String inequality compares contents, so a different string instance with the
                // same characters raises nothing, while null and an empty string count as
                // different and do raise an event.
                if (_wordName != value)
                {
                    _wordName = value;
                    OnPropertyChanged("WordName");
                }
            }
        }

        public virtual string PhoneticSymbols
        {
            get { return _phoneticSymbols; }
            set
            {
                if (_phoneticSymbols != value)
                {
                    _phoneticSymbols = value;
                    OnPropertyChanged("PhoneticSymbols");
                }
            }
        }

        public virtual string Translation
        {
            get { return _translation; }
            set
            {
                if (_translation != value)
                {
                    _translation = value;
                    OnPropertyChanged("Translation");
                }
            }
        }

        public virtual string Method
        {
            get { return _method; }
            set
            {
                if (_method != value)
                {
                    _method = value;
                    OnPropertyChanged("Method");
                }
            }
        }

        public virtual string PictureAddress
        {
            get { return _pictureAddress; }
            set
            {
                if (_pictureAddress != value)
                {
                    _pictureAddress = value;
                    OnPropertyChanged("PictureAddress");
                }
            }
        }

        public virtual string FlashAddress
        {
            get { return _flashAddress; }
            set
            {
                if (_flashAddress != value)
                {
                    _flashAddress = value;
                    OnPropertyChanged("FlashAddress");
                }
            }
        }

        public virtual DateTime? ReviewTime
        {
            get { return _reviewTime; }
            set
            {
                // Lifted comparison on DateTime?: two nulls are equal and raise nothing, whereas
                // null against any date, or two different dates, counts as a change.
                if (_reviewTime != value)
                {
                    _reviewTime = value;
                    OnPropertyChanged("ReviewTime");
                }
            }
        }

        public virtual string AudioAddress
        {
            get { return _audioAddress; }
            set
            {
                if (_audioAddress != value)
                {
                    _audioAddress = value;
                    OnPropertyChanged("AudioAddress");
                }
            }
        }

        public virtual int Version
        {
            get { return _version; }
            set
            {
                if (_version != value)
                {
                    _version = value;
                    OnPropertyChanged("Version");
                }
            }
        }
        
 
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// All setters notify through this one method; because it is protected virtual, a subclass
        /// can override it to react to any property change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // The name comes from a string literal in each setter, so renaming a property
                // without also changing its string would send listeners a name that no longer
                // exists.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
