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
            }
            remove
            {
            }
        }

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public string AudioAddress
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public int CreateBy
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [DataMember]
        public DateTime CreateDate
        {
            get
            {
                return default(DateTime);
            }
            set
            {
            }
        }

        [DataMember]
        public string FlashAddress
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public bool IsDeleted
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DataMember]
        public bool? IsModified
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public int? LastModifyBy
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public DateTime? LastModifyDate
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public string Method
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public string PhoneticSymbols
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public string PictureAddress
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public System.DateTime? ReviewTime
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public int? Status
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public string Translation
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public User User
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public User User1
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public UserBoughtWord[] UserBoughtWord
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public UserLearnedWord[] UserLearnedWord
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public int? Version
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        [DataMember]
        public int WordId
        {
            get
            {
                return 0;
            }
            set
            {
            }
        }

        [DataMember]
        public string WordName
        {
            get
            {
                return null;
            }
            set
            {
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
        }
    }

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), Serializable, DebuggerStepThrough, DataContract(Name="WordEx", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain.Entity")]
    public class WordEx : Word
    {
    }
}
