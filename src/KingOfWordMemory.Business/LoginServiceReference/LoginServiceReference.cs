namespace KingOfWordMemory.Business.LoginServiceReference
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), KnownType(typeof(WordEx)), Serializable, DebuggerStepThrough, DataContract(Name="Word", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    public class Word : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private string AudioAddressField;
        [OptionalField]
        private int CreateByField;
        [OptionalField]
        private DateTime CreateDateField;
        [OptionalField]
        private string FlashAddressField;
        [OptionalField]
        private bool IsDeletedField;
        [OptionalField]
        private bool? IsModifiedField;
        [OptionalField]
        private int? LastModifyByField;
        [OptionalField]
        private DateTime? LastModifyDateField;
        [OptionalField]
        private string MethodField;
        [OptionalField]
        private string PhoneticSymbolsField;
        [OptionalField]
        private string PictureAddressField;
        [OptionalField]
        private System.DateTime? ReviewTimeField;
        [OptionalField]
        private int? StatusField;
        [OptionalField]
        private string TranslationField;
        [OptionalField]
        private User UserField;
        [OptionalField]
        private User User1Field;
        [OptionalField]
        private UserBoughtWord[] UserBoughtWordField;
        [OptionalField]
        private UserLearnedWord[] UserLearnedWordField;
        [OptionalField]
        private int? VersionField;
        [OptionalField]
        private int WordIdField;
        [OptionalField]
        private string WordNameField;
        private PropertyChangedEventHandler PropertyChangedEvent;

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                this.PropertyChangedEvent += value;
            }
            remove
            {
                this.PropertyChangedEvent -= value;
            }
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }

        [DataMember]
        public string AudioAddress
        {
            get
            {
                return this.AudioAddressField;
            }
            set
            {
                if (object.ReferenceEquals(this.AudioAddressField, value) != true)
                {
                    this.AudioAddressField = value;
                    this.RaisePropertyChanged("AudioAddress");
                }
            }
        }

        [DataMember]
        public int CreateBy
        {
            get
            {
                return this.CreateByField;
            }
            set
            {
                if (this.CreateByField.Equals(value) != true)
                {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }

        [DataMember]
        public DateTime CreateDate
        {
            get
            {
                return this.CreateDateField;
            }
            set
            {
                if (this.CreateDateField.Equals(value) != true)
                {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }

        [DataMember]
        public string FlashAddress
        {
            get
            {
                return this.FlashAddressField;
            }
            set
            {
                if (object.ReferenceEquals(this.FlashAddressField, value) != true)
                {
                    this.FlashAddressField = value;
                    this.RaisePropertyChanged("FlashAddress");
                }
            }
        }

        [DataMember]
        public bool IsDeleted
        {
            get
            {
                return this.IsDeletedField;
            }
            set
            {
                if (this.IsDeletedField.Equals(value) != true)
                {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }

        [DataMember]
        public bool? IsModified
        {
            get
            {
                return this.IsModifiedField;
            }
            set
            {
                if (this.IsModifiedField.Equals(value) != true)
                {
                    this.IsModifiedField = value;
                    this.RaisePropertyChanged("IsModified");
                }
            }
        }

        [DataMember]
        public int? LastModifyBy
        {
            get
            {
                return this.LastModifyByField;
            }
            set
            {
                if (this.LastModifyByField.Equals(value) != true)
                {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }

        [DataMember]
        public DateTime? LastModifyDate
        {
            get
            {
                return this.LastModifyDateField;
            }
            set
            {
                if (this.LastModifyDateField.Equals(value) != true)
                {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }

        [DataMember]
        public string Method
        {
            get
            {
                return this.MethodField;
            }
            set
            {
                if (object.ReferenceEquals(this.MethodField, value) != true)
                {
                    this.MethodField = value;
                    this.RaisePropertyChanged("Method");
                }
            }
        }

        [DataMember]
        public string PhoneticSymbols
        {
            get
            {
                return this.PhoneticSymbolsField;
            }
            set
            {
                if (object.ReferenceEquals(this.PhoneticSymbolsField, value) != true)
                {
                    this.PhoneticSymbolsField = value;
                    this.RaisePropertyChanged("PhoneticSymbols");
                }
            }
        }

        [DataMember]
        public string PictureAddress
        {
            get
            {
                return this.PictureAddressField;
            }
            set
            {
                if (object.ReferenceEquals(this.PictureAddressField, value) != true)
                {
                    this.PictureAddressField = value;
                    this.RaisePropertyChanged("PictureAddress");
                }
            }
        }

        [DataMember]
        public System.DateTime? ReviewTime
        {
            get
            {
                return this.ReviewTimeField;
            }
            set
            {
                if (this.ReviewTimeField.Equals(value) != true)
                {
                    this.ReviewTimeField = value;
                    this.RaisePropertyChanged("ReviewTime");
                }
            }
        }

        [DataMember]
        public int? Status
        {
            get
            {
                return this.StatusField;
            }
            set
            {
                if (this.StatusField.Equals(value) != true)
                {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }

        [DataMember]
        public string Translation
        {
            get
            {
                return this.TranslationField;
            }
            set
            {
                if (object.ReferenceEquals(this.TranslationField, value) != true)
                {
                    this.TranslationField = value;
                    this.RaisePropertyChanged("Translation");
                }
            }
        }

        [DataMember]
        public User User
        {
            get
            {
                return this.UserField;
            }
            set
            {
                if (object.ReferenceEquals(this.UserField, value) != true)
                {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }

        [DataMember]
        public User User1
        {
            get
            {
                return this.User1Field;
            }
            set
            {
                if (object.ReferenceEquals(this.User1Field, value) != true)
                {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }

        [DataMember]
        public UserBoughtWord[] UserBoughtWord
        {
            get
            {
                return this.UserBoughtWordField;
            }
            set
            {
                if (object.ReferenceEquals(this.UserBoughtWordField, value) != true)
                {
                    this.UserBoughtWordField = value;
                    this.RaisePropertyChanged("UserBoughtWord");
                }
            }
        }

        [DataMember]
        public UserLearnedWord[] UserLearnedWord
        {
            get
            {
                return this.UserLearnedWordField;
            }
            set
            {
                if (object.ReferenceEquals(this.UserLearnedWordField, value) != true)
                {
                    this.UserLearnedWordField = value;
                    this.RaisePropertyChanged("UserLearnedWord");
                }
            }
        }

        [DataMember]
        public int? Version
        {
            get
            {
                return this.VersionField;
            }
            set
            {
                if (this.VersionField.Equals(value) != true)
                {
                    this.VersionField = value;
                    this.RaisePropertyChanged("Version");
                }
            }
        }

        [DataMember]
        public int WordId
        {
            get
            {
                return this.WordIdField;
            }
            set
            {
                if (this.WordIdField.Equals(value) != true)
                {
                    this.WordIdField = value;
                    this.RaisePropertyChanged("WordId");
                }
            }
        }

        [DataMember]
        public string WordName
        {
            get
            {
                return this.WordNameField;
            }
            set
            {
                if (object.ReferenceEquals(this.WordNameField, value) != true)
                {
                    this.WordNameField = value;
                    this.RaisePropertyChanged("WordName");
                }
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChangedEvent;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Serializable, DebuggerStepThrough, DataContract(Name="WordEx", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain.Entity")]
    public class WordEx : Word
    {
    }
}
