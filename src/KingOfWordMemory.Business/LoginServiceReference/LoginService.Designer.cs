namespace KingOfWordMemory.Business.LoginServiceReference {
    using System.Runtime.Serialization;
    using System;
    using System.Runtime.CompilerServices;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserBoughtBook", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.D" +
        "omain")]
    public partial class UserBoughtBook : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.Book BookField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BookIdentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CreateByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaymentMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User User1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User User2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserBoughtBookIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.extensionDataField;
            }
            
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.Book Book {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.BookField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.BookField, value) != true)) {
                    this.BookField = value;
                    this.RaisePropertyChanged("Book");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookIdentity {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.BookIdentityField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.BookIdentityField, value) != true)) {
                    this.BookIdentityField = value;
                    this.RaisePropertyChanged("BookIdentity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateBy {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.CreateByField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.CreateDateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.IsDeletedField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastModifyBy {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.LastModifyByField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.LastModifyByField.Equals(value) != true)) {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.LastModifyDateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentMethod {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.PaymentMethodField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.PaymentMethodField.Equals(value) != true)) {
                    this.PaymentMethodField = value;
                    this.RaisePropertyChanged("PaymentMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.PriceField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User1 {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.User1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.User1Field, value) != true)) {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User2 {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.User2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.User2Field, value) != true)) {
                    this.User2Field = value;
                    this.RaisePropertyChanged("User2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserBoughtBookId {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserBoughtBookIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.UserBoughtBookIdField.Equals(value) != true)) {
                    this.UserBoughtBookIdField = value;
                    this.RaisePropertyChanged("UserBoughtBookId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserFreeUseBook", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.D" +
        "omain")]
    public partial class UserFreeUseBook : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.Book BookField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BookIdentityField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int CreateByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> PaymentMethodField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal PriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User User1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User User2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserFreeUseBookIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.extensionDataField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.Book Book {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.BookField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.BookField, value) != true)) {
                    this.BookField = value;
                    this.RaisePropertyChanged("Book");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BookIdentity {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.BookIdentityField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.BookIdentityField, value) != true)) {
                    this.BookIdentityField = value;
                    this.RaisePropertyChanged("BookIdentity");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateBy {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.CreateByField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.CreateDateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.IsDeletedField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastModifyBy {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.LastModifyByField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.LastModifyByField.Equals(value) != true)) {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.LastModifyDateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentMethod {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.PaymentMethodField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.PaymentMethodField.Equals(value) != true)) {
                    this.PaymentMethodField = value;
                    this.RaisePropertyChanged("PaymentMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Price {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.PriceField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.PriceField.Equals(value) != true)) {
                    this.PriceField = value;
                    this.RaisePropertyChanged("Price");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User1 {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.User1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.User1Field, value) != true)) {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User2 {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.User2Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.User2Field, value) != true)) {
                    this.User2Field = value;
                    this.RaisePropertyChanged("User2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserFreeUseBookId {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserFreeUseBookIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.UserFreeUseBookIdField.Equals(value) != true)) {
                    this.UserFreeUseBookIdField = value;
                    this.RaisePropertyChanged("UserFreeUseBookId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserHonor", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.D" +
        "omain")]
    public partial class UserHonor : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MinLevelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User UserField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private KingOfWordMemory.Business.LoginServiceReference.User User1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserHonorIdField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.extensionDataField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateBy {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.CreateByField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.CreateDateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.IsDeletedField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastModifyBy {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.LastModifyByField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.LastModifyByField.Equals(value) != true)) {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.LastModifyDateField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MinLevel {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.MinLevelField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.MinLevelField.Equals(value) != true)) {
                    this.MinLevelField = value;
                    this.RaisePropertyChanged("MinLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.NameField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User1 {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.User1Field;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((object.ReferenceEquals(this.User1Field, value) != true)) {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int UserHonorId {
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]get {
                return this.UserHonorIdField;
            }
            [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]set {
                if ((this.UserHonorIdField.Equals(value) != true)) {
                    this.UserHonorIdField = value;
                    this.RaisePropertyChanged("UserHonorId");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
