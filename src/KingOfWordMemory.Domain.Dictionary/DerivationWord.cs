/*
 * Holds one record of a word's derived forms as seven string fields plus an integer id and an
 * integer version, each exposed through a virtual property. Every setter compares the incoming
 * value with the stored one and, only when they differ, stores it and then raises PropertyChanged
 * with that property's name. Assigning the value already held therefore raises nothing, so
 * listeners get one notification per actual change. The event fires synchronously inside the
 * setter after the field is written, so a handler that reads the property back sees the new value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace KingOfWordMemory.Domain.Dictionary
{
    public class DerivationWord : INotifyPropertyChanged
    {
        int _derivationWordId;

        string _words;

        string _worded;

        string _wordeded;

        string _wording;

        string _wordThird;

        string _worder;

        string _wordest;

        int _version;

        public virtual int DerivationWordId
        {
            get
            {
                return _derivationWordId;
            }
            set
            {
                // A new instance starts at the default 0, so setting the id to 0 raises no event.
                if (_derivationWordId != value)
                {
                    _derivationWordId = value;
                    OnPropertyChanged("DerivationWordId");
                }
            }
        }

        public virtual string Words
        {
            get
            {
                return _words;
            }
            set
            {
                // String inequality compares characters, not references: a different string object
                // with the same text raises no event, while null and the empty string count as
                // different values.
                if (_words != value)
                {
                    _words = value;
                    OnPropertyChanged("Words");
                }
            }
        }

        public virtual string Worded
        {
            get
            {
                return _worded;
            }
            set
            {
                if (_worded != value)
                {
                    _worded = value;
                    OnPropertyChanged("Worded");
                }
            }
        }

        public virtual string Wordeded
        {
            get
            {
                return _wordeded;
            }
            set
            {
                if (_wordeded != value)
                {
                    _wordeded = value;
                    OnPropertyChanged("Wordeded");
                }
            }
        }

        public virtual string Wording
        {
            get
            {
                return _wording;
            }
            set
            {
                if (_wording != value)
                {
                    _wording = value;
                    OnPropertyChanged("Wording");
                }
            }
        }

        public virtual string WordThird
        {
            get
            {
                return _wordThird;
            }
            set
            {
                if (_wordThird != value)
                {
                    _wordThird = value;
                    OnPropertyChanged("WordThird");
                }
            }
        }

        public virtual string Worder
        {
            get
            {
                return _worder;
            }
            set
            {
                if (_worder != value)
                {
                    _worder = value;
                    OnPropertyChanged("Worder");
                }
            }
        }

        public virtual string Wordest
        {
            get
            {
                return _wordest;
            }
            set
            {
                if (_wordest != value)
                {
                    _wordest = value;
                    OnPropertyChanged("Wordest");
                }
            }
        }

        /// <summary>
        /// Handled like every other property here: a change only raises PropertyChanged, and
        /// nothing in this class increments it.
        /// </summary>
        public virtual int Version
        {
            get
            {
                return _version;
            }
            set
            {
                if (_version != value)
                {
                    _version = value;
                    OnPropertyChanged("Version");
                }
            }
        }


        /// <summary>
        /// Null until a handler subscribes, which is why OnPropertyChanged checks it before
        /// invoking.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        

        /// <summary>
        /// Callers pass the property name as a string literal, which nothing checks against the
        /// real property names, so renaming a property means editing its literal as well.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
    }
}
