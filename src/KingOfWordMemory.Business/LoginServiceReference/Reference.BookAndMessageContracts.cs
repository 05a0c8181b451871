/*
 * Four serializable data contracts carry records between this client and a service through
 * DataContractSerializer: a book image, an organization linked to a book, one item of an error
 * report, and a mobile text message. Each class keeps its values in private backing fields, read
 * and written through DataMember properties. A setter stores a value only when it differs from the
 * stored one, then calls the class's own RaisePropertyChanged, so bound views hear of each
 * accepted change once. Incoming members that have no matching property are kept in ExtensionData,
 * so an object can be read and written back without losing them. The classes share no state, and a
 * linked object reference is stored apart from its key field; no code here keeps the two in step.
 */
namespace KingOfWordMemory.Business.LoginServiceReference {

    [global::System.Runtime.Serialization.DataContractAttribute(Name="BookImage", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BookImage : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// DataContractSerializer fills this with incoming members that have no matching property
        /// and writes them out again on serialization, which is what IExtensibleDataObject
        /// provides. NonSerialized keeps it out of the [Serializable] formatter path, so only the
        /// data contract path carries these extra members.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets a [Serializable] formatter read a stream that lacks this field
        /// without failing, and the field keeps its default. DataMember's IsRequired is false
        /// unless set, so the data contract path also leaves a missing member at its default (null
        /// here) instead of rejecting the message.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::KingOfWordMemory.Business.LoginServiceReference.Book BookField;
        
        /// <summary>
        /// The book key is a string stored next to the Book reference above. Neither setter changes
        /// the other, so code that replaces one must set the other itself if both are expected to
        /// agree.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BookIdentityField;
        
        /// <summary>
        /// Because this is a value type, an image record sent without this member reads back as 0.
        /// A stored 0 therefore cannot be told apart from a key that was never sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BookImageIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] ContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateByField;
        
        /// <summary>
        /// CreateDate is a non-nullable DateTime, so a record without it reads back as
        /// DateTime.MinValue. LastModifyDate is nullable and reads back as null in the same case.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FullNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        /// <summary>
        /// This is a three-state flag holding null, true or false. Its setter treats null over null
        /// as no change, so only a move between any two of the three states raises IsModified.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsModifiedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int OrderNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        /// <summary>
        /// Browsable(false) hides this property from property grids and designers. Its getter and
        /// setter pass the object straight through with no comparison and no event, so replacing it
        /// is never reported to PropertyChanged listeners.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::KingOfWordMemory.Business.LoginServiceReference.Book Book {
            get {
                return this.BookField;
            }
            set {
                // Object references are compared by identity, not content. Assigning a different
                // Book instance that holds the same values still counts as a change and raises
                // "Book", while assigning the same instance again, or null over null, does
                // nothing.
                if ((object.ReferenceEquals(this.BookField, value) != true)) {
                    this.BookField = value;
                    // The string passed here must match the property name exactly, because binding
                    // listeners look for that name. If the property is renamed and this literal is
                    // not, views bound to it stop refreshing.
                    this.RaisePropertyChanged("Book");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BookIdentity {
            get {
                return this.BookIdentityField;
            }
            set {
                // Strings are also compared by reference here. Assigning an equal "ABC" that was
                // built separately stores the new instance and raises BookIdentity again, even
                // though the text has not changed.
                if ((object.ReferenceEquals(this.BookIdentityField, value) != true)) {
                    this.BookIdentityField = value;
                    this.RaisePropertyChanged("BookIdentity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BookImageId {
            get {
                return this.BookImageIdField;
            }
            set {
                // int.Equals compares values. Setting BookImageId from 7 to 7 does nothing, while
                // setting it from 7 to 8 stores 8 and raises exactly one event.
                if ((this.BookImageIdField.Equals(value) != true)) {
                    this.BookImageIdField = value;
                    this.RaisePropertyChanged("BookImageId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content {
            get {
                return this.ContentField;
            }
            set {
                // The array is compared by reference only, so writing into the current array
                // (Content[0] = 1) never raises PropertyChanged; listeners hear of a change only
                // when a different array is assigned. The getter returns the stored array itself,
                // so callers share that array with this object.
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CreateBy {
            get {
                return this.CreateByField;
            }
            set {
                // Nullable<int>.Equals treats two nulls as equal and a null against a value as
                // unequal. So null to null is skipped, null to 5 stores and raises, 5 to null
                // stores and raises, and 5 to 5 is skipped.
                if ((this.CreateByField.Equals(value) != true)) {
                    this.CreateByField = value;
                    this.RaisePropertyChanged("CreateBy");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                // DateTime.Equals compares ticks only and ignores Kind. Assigning a value with the
                // same ticks but a different Kind counts as no change, so the old value, including
                // its Kind, stays stored and no event fires.
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FullName {
            get {
                return this.FullNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FullNameField, value) != true)) {
                    this.FullNameField = value;
                    this.RaisePropertyChanged("FullName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                // A bool has only two real transitions: false to true and true to false, each of
                // which raises IsDeleted once. Assigning the current value again is silent, and
                // this class only stores the flag; it never acts on it.
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            get {
                return this.LastModifyDateField;
            }
            set {
                // When both sides have a value, Nullable<DateTime>.Equals falls back to
                // DateTime.Equals, so the same ticks-only rule applies and Kind is ignored. Null
                // over null is skipped, and a change between null and a date is stored and raised.
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                // OrderNumber is a plain int with no range check, so negative values and
                // duplicates across images are stored as given. A record that lacks this member
                // reads back as 0.
                if ((this.OrderNumberField.Equals(value) != true)) {
                    this.OrderNumberField = value;
                    this.RaisePropertyChanged("OrderNumber");
                }
            }
        }
        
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
        
        /// <summary>
        /// The event is raised on the setter's own thread, after the backing field has been
        /// written, so a handler that reads the property sees the new value.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The delegate is copied to a local before the null test. A handler removed on another
            // thread between the test and the call then cannot leave a null to invoke, but
            // handlers added after the copy miss this raise.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A handler that throws lets the exception escape from the property setter that
                // called this method. By then the field already holds the new value, so the
                // assignment is not undone.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="BookSupportOrganization", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BookSupportOrganization : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This is the unknown-member store for this contract, filled and written by
        /// DataContractSerializer. NonSerialized leaves it out of [Serializable] formatting in the
        /// same way as in BookImage.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// This is a reference to the linked book, held separately from the BookIdentity string key
        /// below. Replacing one does not change the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::KingOfWordMemory.Business.LoginServiceReference.Book BookField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string BookIdentityField;
        
        /// <summary>
        /// This key is a value type and defaults to 0 when the incoming record omits it.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int BookSupportOrganizationIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateByField;
        
        /// <summary>
        /// This field reads back as DateTime.MinValue when the member is absent, because DateTime
        /// cannot be null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> IsModifiedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        /// <summary>
        /// Name is stored exactly as given, with no trimming, length check or null check, and an
        /// empty string counts as a value distinct from null.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RemarkField;
        
        /// <summary>
        /// This property is hidden from designers and has no change check. Setting it never raises
        /// PropertyChanged, even when the object held changes.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::KingOfWordMemory.Business.LoginServiceReference.Book Book {
            get {
                return this.BookField;
            }
            set {
                // The Book reference is compared by identity: a new Book with identical contents
                // still raises "Book", while reassigning the same instance is silent.
                if ((object.ReferenceEquals(this.BookField, value) != true)) {
                    this.BookField = value;
                    this.RaisePropertyChanged("Book");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string BookIdentity {
            get {
                return this.BookIdentityField;
            }
            set {
                // A separately built string with the same text as the stored one still raises
                // BookIdentity, because the comparison is by reference.
                if ((object.ReferenceEquals(this.BookIdentityField, value) != true)) {
                    this.BookIdentityField = value;
                    this.RaisePropertyChanged("BookIdentity");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int BookSupportOrganizationId {
            get {
                return this.BookSupportOrganizationIdField;
            }
            set {
                // Value comparison applies here: 3 over 3 is skipped, and 3 over 4 stores and
                // raises once.
                if ((this.BookSupportOrganizationIdField.Equals(value) != true)) {
                    this.BookSupportOrganizationIdField = value;
                    this.RaisePropertyChanged("BookSupportOrganizationId");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                // Because Equals ignores DateTime.Kind, a UTC value over a local value with equal
                // ticks is skipped and the stored Kind does not change.
                if ((this.CreateDateField.Equals(value) != true)) {
                    this.CreateDateField = value;
                    this.RaisePropertyChanged("CreateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                // This is a plain flag with no side effects here. Only a real flip between false
                // and true reaches RaisePropertyChanged.
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                // Name uses the same identity rule: assigning the same instance, or null over
                // null, raises nothing, and any other instance raises "Name" even when its text is
                // equal.
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remark {
            get {
                return this.RemarkField;
            }
            set {
                // Remark follows the identity rule of the other string setters in this class.
                if ((object.ReferenceEquals(this.RemarkField, value) != true)) {
                    this.RemarkField = value;
                    this.RaisePropertyChanged("Remark");
                }
            }
        }
        
        /// <summary>
        /// Handlers are invoked in the order they subscribed. A handler that sets another property
        /// of this object raises a nested event before the outer call returns.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the invoke consistent if another thread
            // unsubscribes between them.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // A fresh PropertyChangedEventArgs is built on each raise. A handler exception
                // passes out through the setter after the field has already changed.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="ErrorReportItem", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ErrorReportItem : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This holds the unknown members of incoming ErrorReportItem data so they can be written
        /// back out again. It is excluded from [Serializable] formatting.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        /// <summary>
        /// ErrorName and the ErrorReason field below are independent free-text strings. Neither
        /// setter checks for null or empty text.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorNameField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorReasonField;
        
        /// <summary>
        /// This is a reference to the parent report, stored apart from the ErrorReportId key two
        /// fields down. Setting one leaves the other as it was.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::KingOfWordMemory.Business.LoginServiceReference.ErrorReport ErrorReportField;
        
        /// <summary>
        /// The parent key defaults to 0 when absent, so an item sent without it cannot be told
        /// apart from one that names report 0.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorReportIdField;
        
        /// <summary>
        /// This is the item's own key, also 0 when not sent. It is a different field from
        /// ErrorReportId above, and neither setter compares or sets the other.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorReportItemIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        /// <summary>
        /// This property is hidden from designers and has no change check or event. It only exists
        /// to satisfy IExtensibleDataObject.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorName {
            get {
                return this.ErrorNameField;
            }
            set {
                // Comparison is by reference, so reassigning an equal but separately built message
                // string raises ErrorName again.
                if ((object.ReferenceEquals(this.ErrorNameField, value) != true)) {
                    this.ErrorNameField = value;
                    this.RaisePropertyChanged("ErrorName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ErrorReason {
            get {
                return this.ErrorReasonField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorReasonField, value) != true)) {
                    this.ErrorReasonField = value;
                    this.RaisePropertyChanged("ErrorReason");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::KingOfWordMemory.Business.LoginServiceReference.ErrorReport ErrorReport {
            get {
                return this.ErrorReportField;
            }
            set {
                // Comparison is by identity: assigning a different ErrorReport object raises
                // "ErrorReport" even if it describes the same report, and ErrorReportId is not
                // updated to match.
                if ((object.ReferenceEquals(this.ErrorReportField, value) != true)) {
                    this.ErrorReportField = value;
                    this.RaisePropertyChanged("ErrorReport");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorReportId {
            get {
                return this.ErrorReportIdField;
            }
            set {
                // Numeric comparison applies here: setting 12 over 12 is skipped, and 12 over 13
                // stores and raises once.
                if ((this.ErrorReportIdField.Equals(value) != true)) {
                    this.ErrorReportIdField = value;
                    this.RaisePropertyChanged("ErrorReportId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ErrorReportItemId {
            get {
                return this.ErrorReportItemIdField;
            }
            set {
                // The item key follows the same value rule: only a different number is stored and
                // reported.
                if ((this.ErrorReportItemIdField.Equals(value) != true)) {
                    this.ErrorReportItemIdField = value;
                    this.RaisePropertyChanged("ErrorReportItemId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDeleted {
            get {
                return this.IsDeletedField;
            }
            set {
                // The flag is stored and reported only; this class does nothing else with it.
                if ((this.IsDeletedField.Equals(value) != true)) {
                    this.IsDeletedField = value;
                    this.RaisePropertyChanged("IsDeleted");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastModifyDate {
            get {
                return this.LastModifyDateField;
            }
            set {
                // Null over null is skipped, and two dates with equal ticks but different Kind
                // count as equal, so the stored Kind is kept.
                if ((this.LastModifyDateField.Equals(value) != true)) {
                    this.LastModifyDateField = value;
                    this.RaisePropertyChanged("LastModifyDate");
                }
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // Copying the delegate first means a concurrent unsubscribe cannot turn the invoke
            // into a call on null.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // Handlers run synchronously inside the setter. An exception from one of them
                // leaves the new value already stored.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Name="MobileMessage", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class MobileMessage : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// This holds incoming message members that have no matching property, and
        /// DataContractSerializer writes them out again. It is not part of [Serializable] output.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// The message body here is a string, unlike BookImage's byte[] Content. The two share a
        /// name but not a type.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MobileMessageIdField;
        
        /// <summary>
        /// The number is held as a string with no format check, so leading zeros and any separators
        /// are kept exactly as assigned.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MobileNumberField;
        
        /// <summary>
        /// This is an array of linked records, null when absent from the incoming data. Replacing
        /// the whole array raises an event, but adding to or changing its elements does not.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::KingOfWordMemory.Business.LoginServiceReference.MobileValidate[] MobileValidateField;
        
        /// <summary>
        /// This is a second array of linked records with the same rules: null when not sent, and
        /// only a new array instance raises PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private global::KingOfWordMemory.Business.LoginServiceReference.RegisterMobileValidate[] RegisterMobileValidateField;
        
        /// <summary>
        /// Status is a bare int with no validation in this class, so any number is accepted. It
        /// defaults to 0 when not sent.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int StatusField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        /// <summary>
        /// The setter uses the reference rule, so a new string with identical text still raises
        /// Content.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                // Null over null does not raise here, but an empty string over null does, because
                // the two are different references.
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int MobileMessageId {
            // The key defaults to 0 when missing from the incoming data.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MobileNumber {
            get {
                return this.MobileNumberField;
            }
            set {
                // Reassigning the same number typed again as a new string raises MobileNumber,
                // because the strings are compared by identity.
                if ((object.ReferenceEquals(this.MobileNumberField, value) != true)) {
                    this.MobileNumberField = value;
                    this.RaisePropertyChanged("MobileNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::KingOfWordMemory.Business.LoginServiceReference.MobileValidate[] MobileValidate {
            get {
                return this.MobileValidateField;
            }
            set {
                // The getter hands out the stored array itself. Callers that change its elements
                // alter this object's data without any PropertyChanged notification.
                if ((object.ReferenceEquals(this.MobileValidateField, value) != true)) {
                    this.MobileValidateField = value;
                    this.RaisePropertyChanged("MobileValidate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::KingOfWordMemory.Business.LoginServiceReference.RegisterMobileValidate[] RegisterMobileValidate {
            get {
                return this.RegisterMobileValidateField;
            }
            set {
                // Only assigning a different array, or null over a non-null array, reaches
                // RaisePropertyChanged.
                if ((object.ReferenceEquals(this.RegisterMobileValidateField, value) != true)) {
                    this.RegisterMobileValidateField = value;
                    this.RaisePropertyChanged("RegisterMobileValidate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Status {
            get {
                return this.StatusField;
            }
            set {
                // Value comparison applies here: setting Status from 1 to 1 is skipped, and from 1
                // to 2 stores 2 and raises once.
                if ((this.StatusField.Equals(value) != true)) {
                    this.StatusField = value;
                    this.RaisePropertyChanged("Status");
                }
            }
        }
        
        /// <summary>
        /// The event is raised after the field is written, on the thread that assigned the
        /// property.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            // The local copy keeps the null check and the call consistent under concurrent
            // unsubscription, and with no subscribers the raise does nothing.
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
