/*
 * A book entity whose seven properties, from Version to Subject, all follow one pattern: the
 * setter compares the new value with the stored one and, only when they differ, stores it and
 * calls RaisePropertyChanged with the property's name. Assigning an equal value therefore raises
 * no notification. Nullable fields are compared with Equals, and string fields with reference
 * identity.
 */
using System;

namespace KingOfWordMemory.Domain.Integrated.IntegratedUserHistory
{
    public class Book : EntityBase
    {
        private System.Nullable<int> _Version;

        private System.Nullable<bool> _IsModified;

        private string _Name;

        private string _Volume;

        private string _ItgGradeName;

        private string _BookIdentity;

        private string _Subject;

        public System.Nullable<int> Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                // Nullable Equals compares values. For example, with 3 stored, assigning 3 does
                // nothing, while assigning null or 4 stores the new value and notifies. Assigning
                // null over null also does nothing.
                if ((this._Version.Equals(value) != true))
                {
                    this._Version = value;
                    // The compiler does not check this literal against the property name, so
                    // renaming the property leaves the string stale.
                    this.RaisePropertyChanged("Version");
                }
            }
        }

        public System.Nullable<bool> IsModified
        {
            get
            {
                return this._IsModified;
            }
            set
            {
                if ((this._IsModified.Equals(value) != true))
                {
                    this._IsModified = value;
                    this.RaisePropertyChanged("IsModified");
                }
            }
        }

        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // ReferenceEquals compares instances, not text. If "A" is stored and a different
                // string instance that also holds "A" is assigned, the value is stored again and a
                // notification is still raised.
                if ((object.ReferenceEquals(this._Name, value) != true))
                {
                    this._Name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }

        public string Volume
        {
            get
            {
                return this._Volume;
            }
            set
            {
                if ((object.ReferenceEquals(this._Volume, value) != true))
                {
                    this._Volume = value;
                    this.RaisePropertyChanged("Volume");
                }
            }
        }

        public string ItgGradeName
        {
            get
            {
                return this._ItgGradeName;
            }
            set
            {
                if ((object.ReferenceEquals(this._ItgGradeName, value) != true))
                {
                    this._ItgGradeName = value;
                    this.RaisePropertyChanged("ItgGradeName");
                }
            }
        }

        public string BookIdentity
        {
            get
            {
                return this._BookIdentity;
            }
            set
            {
                if ((object.ReferenceEquals(this._BookIdentity, value) != true))
                {
                    this._BookIdentity = value;
                    this.RaisePropertyChanged("BookIdentity");
                }
            }
        }

        public string Subject
        {
            get
            {
                return this._Subject;
            }
            set
            {
                // Subject codes "1", "2" and "3" are the ones BookColorMap.Map tells apart; any
                // other code gets its default colour.
                if ((object.ReferenceEquals(this._Subject, value) != true))
                {
                    this._Subject = value;
                    this.RaisePropertyChanged("Subject");
                }
            }
        }
    }
}
