namespace KingOfWordMemory.Business.LoginServiceReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Grade", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    public class Grade : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.Book[] BookField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int CreateByField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.DateTime CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.GradeCategoryXref[] GradeCategoryXrefField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string GradeIdentityField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string GradeNameField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private bool IsDeletedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsModifiedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int OrderNumberField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string RemarkField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.User UserField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.User User1Field;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.Book[] Book {
            get {
                return this.BookField;
            }
            set {
                if ((object.ReferenceEquals(this.BookField, value) != true)) {
                    this.BookField = value;
                    this.RaisePropertyChanged("Book");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateBy {
            get {
                return this.CreateByField;
            }
            set {
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.GradeCategoryXref[] GradeCategoryXref {
            get {
                return this.GradeCategoryXrefField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeCategoryXrefField, value) != true)) {
                    this.GradeCategoryXrefField = value;
                    this.RaisePropertyChanged("GradeCategoryXref");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GradeIdentity {
            get {
                return this.GradeIdentityField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeIdentityField, value) != true)) {
                    this.GradeIdentityField = value;
                    this.RaisePropertyChanged("GradeIdentity");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GradeName {
            get {
                return this.GradeNameField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeNameField, value) != true)) {
                    this.GradeNameField = value;
                    this.RaisePropertyChanged("GradeName");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsModified {
            get {
                return this.IsModifiedField;
            }
            set {
                if ((this.IsModifiedField.Equals(value) != true)) {
                    this.IsModifiedField = value;
                    this.RaisePropertyChanged("IsModified");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastModifyBy {
            get {
                return this.LastModifyByField;
            }
            set {
                if ((this.LastModifyByField.Equals(value) != true)) {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            get {
                return this.LastModifyDateField;
            }
            set {
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                if ((this.OrderNumberField.Equals(value) != true)) {
                    this.OrderNumberField = value;
                    this.RaisePropertyChanged("OrderNumber");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User1 {
            get {
                return this.User1Field;
            }
            set {
                if ((object.ReferenceEquals(this.User1Field, value) != true)) {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GradeCategoryXref", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    public class GradeCategoryXref : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.Category CategoryField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string CategoryIdentityField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int CreateByField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.DateTime CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.Grade GradeField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int GradeCategoryXrefIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string GradeIdentityField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private bool IsDeletedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<bool> IsModifiedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.User UserField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.User User1Field;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.Category Category {
            get {
                return this.CategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryField, value) != true)) {
                    this.CategoryField = value;
                    this.RaisePropertyChanged("Category");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryIdentity {
            get {
                return this.CategoryIdentityField;
            }
            set {
                if ((object.ReferenceEquals(this.CategoryIdentityField, value) != true)) {
                    this.CategoryIdentityField = value;
                    this.RaisePropertyChanged("CategoryIdentity");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CreateBy {
            get {
                return this.CreateByField;
            }
            set {
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.Grade Grade {
            get {
                return this.GradeField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeField, value) != true)) {
                    this.GradeField = value;
                    this.RaisePropertyChanged("Grade");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int GradeCategoryXrefId {
            get {
                return this.GradeCategoryXrefIdField;
            }
            set {
                if ((this.GradeCategoryXrefIdField.Equals(value) != true)) {
                    this.GradeCategoryXrefIdField = value;
                    this.RaisePropertyChanged("GradeCategoryXrefId");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string GradeIdentity {
            get {
                return this.GradeIdentityField;
            }
            set {
                if ((object.ReferenceEquals(this.GradeIdentityField, value) != true)) {
                    this.GradeIdentityField = value;
                    this.RaisePropertyChanged("GradeIdentity");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsModified {
            get {
                return this.IsModifiedField;
            }
            set {
                if ((this.IsModifiedField.Equals(value) != true)) {
                    this.IsModifiedField = value;
                    this.RaisePropertyChanged("IsModified");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastModifyBy {
            get {
                return this.LastModifyByField;
            }
            set {
                if ((this.LastModifyByField.Equals(value) != true)) {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            get {
                return this.LastModifyDateField;
            }
            set {
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User1 {
            get {
                return this.User1Field;
            }
            set {
                if ((object.ReferenceEquals(this.User1Field, value) != true)) {
                    this.User1Field = value;
                    this.RaisePropertyChanged("User1");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MobileValidate", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    public class MobileValidate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [global::System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> CreateByField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.DateTime CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private bool IsDeletedField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.MobileMessage MobileMessageField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int MobileMessageIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string MobileNumberField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int MobileValidateIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int StatusField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private KingOfWordMemory.Business.LoginServiceReference.User UserField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private int UserIdField;
        
        [global::System.Runtime.Serialization.OptionalField()]
        private string ValidateCodeField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateBy {
            get {
                return this.CreateByField;
            }
            set {
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LastModifyBy {
            get {
                return this.LastModifyByField;
            }
            set {
                if ((this.LastModifyByField.Equals(value) != true)) {
                    this.LastModifyByField = value;
                    this.RaisePropertyChanged("LastModifyBy");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            get {
                return this.LastModifyDateField;
            }
            set {
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.MobileMessage MobileMessage {
            get {
                return this.MobileMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileMessageField, value) != true)) {
                    this.MobileMessageField = value;
                    this.RaisePropertyChanged("MobileMessage");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MobileMessageId {
            get {
                return this.MobileMessageIdField;
            }
            set {
                if ((this.MobileMessageIdField.Equals(value) != true)) {
                    this.MobileMessageIdField = value;
                    this.RaisePropertyChanged("MobileMessageId");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNumber {
            get {
                return this.MobileNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileNumberField, value) != true)) {
                    this.MobileNumberField = value;
                    this.RaisePropertyChanged("MobileNumber");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MobileValidateId {
            get {
                return this.MobileValidateIdField;
            }
            set {
                if ((this.MobileValidateIdField.Equals(value) != true)) {
                    this.MobileValidateIdField = value;
                    this.RaisePropertyChanged("MobileValidateId");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public KingOfWordMemory.Business.LoginServiceReference.User User {
            get {
                return this.UserField;
            }
            set {
                if ((object.ReferenceEquals(this.UserField, value) != true)) {
                    this.UserField = value;
                    this.RaisePropertyChanged("User");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId {
            get {
                return this.UserIdField;
            }
            set {
                if ((this.UserIdField.Equals(value) != true)) {
                    this.UserIdField = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        /// <remarks/>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ValidateCode {
            get {
                return this.ValidateCodeField;
            }
            set {
                if ((object.ReferenceEquals(this.ValidateCodeField, value) != true)) {
                    this.ValidateCodeField = value;
                    this.RaisePropertyChanged("ValidateCode");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
