namespace KingOfWordMemory.Business.LoginServiceReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/KingOfWordMemory.Server.Domain")]
    public class User : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccountStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AdminGroup[] AdminGroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AntonyWord[] AntonyWordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private AntonyWord[] AntonyWord1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Book[] BookField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Book[] Book1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookCategoryXref[] BookCategoryXrefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookCategoryXref[] BookCategoryXref1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookCollection[] BookCollectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookLearnStatus[] BookLearnStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookLog[] BookLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookLog[] BookLog1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookPrice[] BookPriceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private BookPrice[] BookPrice1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Category[] CategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Category[] Category1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CellPhoneNumberField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> CreateByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreateDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DerivationWord[] DerivationWordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private DerivationWord[] DerivationWord1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ErrorReport[] ErrorReportField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ErrorReport[] ErrorReport1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Grade[] GradeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Grade[] Grade1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GradeCategoryXref[] GradeCategoryXrefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private GradeCategoryXref[] GradeCategoryXref1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HardwareInfoField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsDeletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsEmailValidatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsPhoneValidatedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsProfileCompletedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> LastModifyByField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> LastModifyDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private MobileValidate[] MobileValidateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NicknameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool OfflineField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Plan[] PlanField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlanEachTimesLearing[] PlanEachTimesLearingField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private PlanWordBaseXref1[] PlanWordBaseXref1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Product[] ProductField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Product[] Product1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Publisher[] PublisherField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Publisher[] Publisher1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RealnameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RechargeableCard[] RechargeableCardField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RechargeableCard[] RechargeableCard1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Recommander[] RecommanderField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Recommander[] Recommander1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Recommander[] Recommander2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Recommander[] Recommander3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RegisterTimeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private RegisterValidateEmail[] RegisterValidateEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool RemindField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private ResetPasswordEmail[] ResetPasswordEmailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Role[] RoleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Role[] Role1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SynonymWord[] SynonymWordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SynonymWord[] SynonymWord1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SystemMessage[] SystemMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private SystemMessage[] SystemMessage1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TencentQqField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int TipScoreField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Translation[] TranslationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Translation[] Translation1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Unit[] UnitField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Unit[] Unit1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UnitWord[] UnitWordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UnitWord[] UnitWord1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User[] User1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User[] User11Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User User2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private User User3Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserActionLog[] UserActionLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserActionLog[] UserActionLog1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserActionLog[] UserActionLog2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserActiveDayLog[] UserActiveDayLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserActiveDayLog[] UserActiveDayLog1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserActiveDayLog[] UserActiveDayLog2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAdvice[] UserAdviceField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAdvice[] UserAdvice1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserAdvice[] UserAdvice2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserBoughtBook[] UserBoughtBookField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserBoughtBook[] UserBoughtBook1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserBoughtBook[] UserBoughtBook2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserBoughtWord[] UserBoughtWordField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserFreeUseBook[] UserFreeUseBookField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserFreeUseBook[] UserFreeUseBook1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserFreeUseBook[] UserFreeUseBook2Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserHonor[] UserHonorField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserHonor[] UserHonor1Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIdField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserLearnedWord[] UserLearnedWordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserLoginLog[] UserLoginLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserOnlineDate[] UserOnlineDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserPasswordProtect[] UserPasswordProtectField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserPasswordProtect[] UserPasswordProtect1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserPasswordProtect[] UserPasswordProtect2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserPasswordProtectQuestion[] UserPasswordProtectQuestionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserPasswordProtectQuestion[] UserPasswordProtectQuestion1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserProductXref[] UserProductXrefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserProductXref[] UserProductXref1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserProductXref[] UserProductXref2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserRechargeLog[] UserRechargeLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserRechargeLog[] UserRechargeLog1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserRechargeLog[] UserRechargeLog2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserRoleXref[] UserRoleXrefField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserRoleXref[] UserRoleXref1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserWealth[] UserWealthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserWealth[] UserWealth1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserWealth[] UserWealth2Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private UserWealthLog[] UserWealthLogField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UsernameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Word[] WordField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Word[] Word1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WordBase[] WordBaseField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WordCollection[] WordCollectionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WordExample[] WordExampleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WordExample[] WordExample1Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WordTag[] WordTagField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private WordTag[] WordTag1Field;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountStatus {
            get {
                return this.AccountStatusField;
            }
            set {
                if ((this.AccountStatusField.Equals(value) != true)) {
                    this.AccountStatusField = value;
                    this.RaisePropertyChanged("AccountStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AdminGroup[] AdminGroup {
            get {
                return this.AdminGroupField;
            }
            set {
                if ((object.ReferenceEquals(this.AdminGroupField, value) != true)) {
                    this.AdminGroupField = value;
                    this.RaisePropertyChanged("AdminGroup");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AntonyWord[] AntonyWord {
            get {
                return this.AntonyWordField;
            }
            set {
                if ((object.ReferenceEquals(this.AntonyWordField, value) != true)) {
                    this.AntonyWordField = value;
                    this.RaisePropertyChanged("AntonyWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AntonyWord[] AntonyWord1 {
            get {
                return this.AntonyWord1Field;
            }
            set {
                if ((object.ReferenceEquals(this.AntonyWord1Field, value) != true)) {
                    this.AntonyWord1Field = value;
                    this.RaisePropertyChanged("AntonyWord1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Book[] Book {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Book[] Book1 {
            get {
                return this.Book1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Book1Field, value) != true)) {
                    this.Book1Field = value;
                    this.RaisePropertyChanged("Book1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookCategoryXref[] BookCategoryXref {
            get {
                return this.BookCategoryXrefField;
            }
            set {
                if ((object.ReferenceEquals(this.BookCategoryXrefField, value) != true)) {
                    this.BookCategoryXrefField = value;
                    this.RaisePropertyChanged("BookCategoryXref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookCategoryXref[] BookCategoryXref1 {
            get {
                return this.BookCategoryXref1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BookCategoryXref1Field, value) != true)) {
                    this.BookCategoryXref1Field = value;
                    this.RaisePropertyChanged("BookCategoryXref1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookCollection[] BookCollection {
            get {
                return this.BookCollectionField;
            }
            set {
                if ((object.ReferenceEquals(this.BookCollectionField, value) != true)) {
                    this.BookCollectionField = value;
                    this.RaisePropertyChanged("BookCollection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookLearnStatus[] BookLearnStatus {
            get {
                return this.BookLearnStatusField;
            }
            set {
                if ((object.ReferenceEquals(this.BookLearnStatusField, value) != true)) {
                    this.BookLearnStatusField = value;
                    this.RaisePropertyChanged("BookLearnStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookLog[] BookLog {
            get {
                return this.BookLogField;
            }
            set {
                if ((object.ReferenceEquals(this.BookLogField, value) != true)) {
                    this.BookLogField = value;
                    this.RaisePropertyChanged("BookLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookLog[] BookLog1 {
            get {
                return this.BookLog1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BookLog1Field, value) != true)) {
                    this.BookLog1Field = value;
                    this.RaisePropertyChanged("BookLog1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookPrice[] BookPrice {
            get {
                return this.BookPriceField;
            }
            set {
                if ((object.ReferenceEquals(this.BookPriceField, value) != true)) {
                    this.BookPriceField = value;
                    this.RaisePropertyChanged("BookPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BookPrice[] BookPrice1 {
            get {
                return this.BookPrice1Field;
            }
            set {
                if ((object.ReferenceEquals(this.BookPrice1Field, value) != true)) {
                    this.BookPrice1Field = value;
                    this.RaisePropertyChanged("BookPrice1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Category[] Category {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Category[] Category1 {
            get {
                return this.Category1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Category1Field, value) != true)) {
                    this.Category1Field = value;
                    this.RaisePropertyChanged("Category1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CellPhoneNumber {
            get {
                return this.CellPhoneNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.CellPhoneNumberField, value) != true)) {
                    this.CellPhoneNumberField = value;
                    this.RaisePropertyChanged("CellPhoneNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DerivationWord[] DerivationWord {
            get {
                return this.DerivationWordField;
            }
            set {
                if ((object.ReferenceEquals(this.DerivationWordField, value) != true)) {
                    this.DerivationWordField = value;
                    this.RaisePropertyChanged("DerivationWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DerivationWord[] DerivationWord1 {
            get {
                return this.DerivationWord1Field;
            }
            set {
                if ((object.ReferenceEquals(this.DerivationWord1Field, value) != true)) {
                    this.DerivationWord1Field = value;
                    this.RaisePropertyChanged("DerivationWord1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                if ((object.ReferenceEquals(this.EmailField, value) != true)) {
                    this.EmailField = value;
                    this.RaisePropertyChanged("Email");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErrorReport[] ErrorReport {
            get {
                return this.ErrorReportField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorReportField, value) != true)) {
                    this.ErrorReportField = value;
                    this.RaisePropertyChanged("ErrorReport");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ErrorReport[] ErrorReport1 {
            get {
                return this.ErrorReport1Field;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorReport1Field, value) != true)) {
                    this.ErrorReport1Field = value;
                    this.RaisePropertyChanged("ErrorReport1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Grade[] Grade {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Grade[] Grade1 {
            get {
                return this.Grade1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Grade1Field, value) != true)) {
                    this.Grade1Field = value;
                    this.RaisePropertyChanged("Grade1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GradeCategoryXref[] GradeCategoryXref {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GradeCategoryXref[] GradeCategoryXref1 {
            get {
                return this.GradeCategoryXref1Field;
            }
            set {
                if ((object.ReferenceEquals(this.GradeCategoryXref1Field, value) != true)) {
                    this.GradeCategoryXref1Field = value;
                    this.RaisePropertyChanged("GradeCategoryXref1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HardwareInfo {
            get {
                return this.HardwareInfoField;
            }
            set {
                if ((object.ReferenceEquals(this.HardwareInfoField, value) != true)) {
                    this.HardwareInfoField = value;
                    this.RaisePropertyChanged("HardwareInfo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEmailValidated {
            get {
                return this.IsEmailValidatedField;
            }
            set {
                if ((this.IsEmailValidatedField.Equals(value) != true)) {
                    this.IsEmailValidatedField = value;
                    this.RaisePropertyChanged("IsEmailValidated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPhoneValidated {
            get {
                return this.IsPhoneValidatedField;
            }
            set {
                if ((this.IsPhoneValidatedField.Equals(value) != true)) {
                    this.IsPhoneValidatedField = value;
                    this.RaisePropertyChanged("IsPhoneValidated");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsProfileCompleted {
            get {
                return this.IsProfileCompletedField;
            }
            set {
                if ((this.IsProfileCompletedField.Equals(value) != true)) {
                    this.IsProfileCompletedField = value;
                    this.RaisePropertyChanged("IsProfileCompleted");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MobileValidate[] MobileValidate {
            get {
                return this.MobileValidateField;
            }
            set {
                if ((object.ReferenceEquals(this.MobileValidateField, value) != true)) {
                    this.MobileValidateField = value;
                    this.RaisePropertyChanged("MobileValidate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nickname {
            get {
                return this.NicknameField;
            }
            set {
                if ((object.ReferenceEquals(this.NicknameField, value) != true)) {
                    this.NicknameField = value;
                    this.RaisePropertyChanged("Nickname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Offline {
            get {
                return this.OfflineField;
            }
            set {
                if ((this.OfflineField.Equals(value) != true)) {
                    this.OfflineField = value;
                    this.RaisePropertyChanged("Offline");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                if ((object.ReferenceEquals(this.PasswordField, value) != true)) {
                    this.PasswordField = value;
                    this.RaisePropertyChanged("Password");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Plan[] Plan {
            get {
                return this.PlanField;
            }
            set {
                if ((object.ReferenceEquals(this.PlanField, value) != true)) {
                    this.PlanField = value;
                    this.RaisePropertyChanged("Plan");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlanEachTimesLearing[] PlanEachTimesLearing {
            get {
                return this.PlanEachTimesLearingField;
            }
            set {
                if ((object.ReferenceEquals(this.PlanEachTimesLearingField, value) != true)) {
                    this.PlanEachTimesLearingField = value;
                    this.RaisePropertyChanged("PlanEachTimesLearing");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PlanWordBaseXref1[] PlanWordBaseXref1 {
            get {
                return this.PlanWordBaseXref1Field;
            }
            set {
                if ((object.ReferenceEquals(this.PlanWordBaseXref1Field, value) != true)) {
                    this.PlanWordBaseXref1Field = value;
                    this.RaisePropertyChanged("PlanWordBaseXref1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Product[] Product {
            get {
                return this.ProductField;
            }
            set {
                if ((object.ReferenceEquals(this.ProductField, value) != true)) {
                    this.ProductField = value;
                    this.RaisePropertyChanged("Product");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Product[] Product1 {
            get {
                return this.Product1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Product1Field, value) != true)) {
                    this.Product1Field = value;
                    this.RaisePropertyChanged("Product1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Publisher[] Publisher {
            get {
                return this.PublisherField;
            }
            set {
                if ((object.ReferenceEquals(this.PublisherField, value) != true)) {
                    this.PublisherField = value;
                    this.RaisePropertyChanged("Publisher");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Publisher[] Publisher1 {
            get {
                return this.Publisher1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Publisher1Field, value) != true)) {
                    this.Publisher1Field = value;
                    this.RaisePropertyChanged("Publisher1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Realname {
            get {
                return this.RealnameField;
            }
            set {
                if ((object.ReferenceEquals(this.RealnameField, value) != true)) {
                    this.RealnameField = value;
                    this.RaisePropertyChanged("Realname");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RechargeableCard[] RechargeableCard {
            get {
                return this.RechargeableCardField;
            }
            set {
                if ((object.ReferenceEquals(this.RechargeableCardField, value) != true)) {
                    this.RechargeableCardField = value;
                    this.RaisePropertyChanged("RechargeableCard");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RechargeableCard[] RechargeableCard1 {
            get {
                return this.RechargeableCard1Field;
            }
            set {
                if ((object.ReferenceEquals(this.RechargeableCard1Field, value) != true)) {
                    this.RechargeableCard1Field = value;
                    this.RaisePropertyChanged("RechargeableCard1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Recommander[] Recommander {
            get {
                return this.RecommanderField;
            }
            set {
                if ((object.ReferenceEquals(this.RecommanderField, value) != true)) {
                    this.RecommanderField = value;
                    this.RaisePropertyChanged("Recommander");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Recommander[] Recommander1 {
            get {
                return this.Recommander1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Recommander1Field, value) != true)) {
                    this.Recommander1Field = value;
                    this.RaisePropertyChanged("Recommander1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Recommander[] Recommander2 {
            get {
                return this.Recommander2Field;
            }
            set {
                if ((object.ReferenceEquals(this.Recommander2Field, value) != true)) {
                    this.Recommander2Field = value;
                    this.RaisePropertyChanged("Recommander2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Recommander[] Recommander3 {
            get {
                return this.Recommander3Field;
            }
            set {
                if ((object.ReferenceEquals(this.Recommander3Field, value) != true)) {
                    this.Recommander3Field = value;
                    this.RaisePropertyChanged("Recommander3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegisterTime {
            get {
                return this.RegisterTimeField;
            }
            set {
                if ((this.RegisterTimeField.Equals(value) != true)) {
                    this.RegisterTimeField = value;
                    this.RaisePropertyChanged("RegisterTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RegisterValidateEmail[] RegisterValidateEmail {
            get {
                return this.RegisterValidateEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.RegisterValidateEmailField, value) != true)) {
                    this.RegisterValidateEmailField = value;
                    this.RaisePropertyChanged("RegisterValidateEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Remind {
            get {
                return this.RemindField;
            }
            set {
                if ((this.RemindField.Equals(value) != true)) {
                    this.RemindField = value;
                    this.RaisePropertyChanged("Remind");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ResetPasswordEmail[] ResetPasswordEmail {
            get {
                return this.ResetPasswordEmailField;
            }
            set {
                if ((object.ReferenceEquals(this.ResetPasswordEmailField, value) != true)) {
                    this.ResetPasswordEmailField = value;
                    this.RaisePropertyChanged("ResetPasswordEmail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Role[] Role {
            get {
                return this.RoleField;
            }
            set {
                if ((object.ReferenceEquals(this.RoleField, value) != true)) {
                    this.RoleField = value;
                    this.RaisePropertyChanged("Role");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Role[] Role1 {
            get {
                return this.Role1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Role1Field, value) != true)) {
                    this.Role1Field = value;
                    this.RaisePropertyChanged("Role1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SynonymWord[] SynonymWord {
            get {
                return this.SynonymWordField;
            }
            set {
                if ((object.ReferenceEquals(this.SynonymWordField, value) != true)) {
                    this.SynonymWordField = value;
                    this.RaisePropertyChanged("SynonymWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SynonymWord[] SynonymWord1 {
            get {
                return this.SynonymWord1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SynonymWord1Field, value) != true)) {
                    this.SynonymWord1Field = value;
                    this.RaisePropertyChanged("SynonymWord1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemMessage[] SystemMessage {
            get {
                return this.SystemMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.SystemMessageField, value) != true)) {
                    this.SystemMessageField = value;
                    this.RaisePropertyChanged("SystemMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SystemMessage[] SystemMessage1 {
            get {
                return this.SystemMessage1Field;
            }
            set {
                if ((object.ReferenceEquals(this.SystemMessage1Field, value) != true)) {
                    this.SystemMessage1Field = value;
                    this.RaisePropertyChanged("SystemMessage1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TencentQq {
            get {
                return this.TencentQqField;
            }
            set {
                if ((object.ReferenceEquals(this.TencentQqField, value) != true)) {
                    this.TencentQqField = value;
                    this.RaisePropertyChanged("TencentQq");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TipScore {
            get {
                return this.TipScoreField;
            }
            set {
                if ((this.TipScoreField.Equals(value) != true)) {
                    this.TipScoreField = value;
                    this.RaisePropertyChanged("TipScore");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Translation[] Translation {
            get {
                return this.TranslationField;
            }
            set {
                if ((object.ReferenceEquals(this.TranslationField, value) != true)) {
                    this.TranslationField = value;
                    this.RaisePropertyChanged("Translation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Translation[] Translation1 {
            get {
                return this.Translation1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Translation1Field, value) != true)) {
                    this.Translation1Field = value;
                    this.RaisePropertyChanged("Translation1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Unit[] Unit {
            get {
                return this.UnitField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitField, value) != true)) {
                    this.UnitField = value;
                    this.RaisePropertyChanged("Unit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Unit[] Unit1 {
            get {
                return this.Unit1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Unit1Field, value) != true)) {
                    this.Unit1Field = value;
                    this.RaisePropertyChanged("Unit1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UnitWord[] UnitWord {
            get {
                return this.UnitWordField;
            }
            set {
                if ((object.ReferenceEquals(this.UnitWordField, value) != true)) {
                    this.UnitWordField = value;
                    this.RaisePropertyChanged("UnitWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UnitWord[] UnitWord1 {
            get {
                return this.UnitWord1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UnitWord1Field, value) != true)) {
                    this.UnitWord1Field = value;
                    this.RaisePropertyChanged("UnitWord1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User[] User1 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User[] User11 {
            get {
                return this.User11Field;
            }
            set {
                if ((object.ReferenceEquals(this.User11Field, value) != true)) {
                    this.User11Field = value;
                    this.RaisePropertyChanged("User11");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User User2 {
            get {
                return this.User2Field;
            }
            set {
                if ((object.ReferenceEquals(this.User2Field, value) != true)) {
                    this.User2Field = value;
                    this.RaisePropertyChanged("User2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public User User3 {
            get {
                return this.User3Field;
            }
            set {
                if ((object.ReferenceEquals(this.User3Field, value) != true)) {
                    this.User3Field = value;
                    this.RaisePropertyChanged("User3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserActionLog[] UserActionLog {
            get {
                return this.UserActionLogField;
            }
            set {
                if ((object.ReferenceEquals(this.UserActionLogField, value) != true)) {
                    this.UserActionLogField = value;
                    this.RaisePropertyChanged("UserActionLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserActionLog[] UserActionLog1 {
            get {
                return this.UserActionLog1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserActionLog1Field, value) != true)) {
                    this.UserActionLog1Field = value;
                    this.RaisePropertyChanged("UserActionLog1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserActionLog[] UserActionLog2 {
            get {
                return this.UserActionLog2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserActionLog2Field, value) != true)) {
                    this.UserActionLog2Field = value;
                    this.RaisePropertyChanged("UserActionLog2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserActiveDayLog[] UserActiveDayLog {
            get {
                return this.UserActiveDayLogField;
            }
            set {
                if ((object.ReferenceEquals(this.UserActiveDayLogField, value) != true)) {
                    this.UserActiveDayLogField = value;
                    this.RaisePropertyChanged("UserActiveDayLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserActiveDayLog[] UserActiveDayLog1 {
            get {
                return this.UserActiveDayLog1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserActiveDayLog1Field, value) != true)) {
                    this.UserActiveDayLog1Field = value;
                    this.RaisePropertyChanged("UserActiveDayLog1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserActiveDayLog[] UserActiveDayLog2 {
            get {
                return this.UserActiveDayLog2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserActiveDayLog2Field, value) != true)) {
                    this.UserActiveDayLog2Field = value;
                    this.RaisePropertyChanged("UserActiveDayLog2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserAdvice[] UserAdvice {
            get {
                return this.UserAdviceField;
            }
            set {
                if ((object.ReferenceEquals(this.UserAdviceField, value) != true)) {
                    this.UserAdviceField = value;
                    this.RaisePropertyChanged("UserAdvice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserAdvice[] UserAdvice1 {
            get {
                return this.UserAdvice1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserAdvice1Field, value) != true)) {
                    this.UserAdvice1Field = value;
                    this.RaisePropertyChanged("UserAdvice1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserAdvice[] UserAdvice2 {
            get {
                return this.UserAdvice2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserAdvice2Field, value) != true)) {
                    this.UserAdvice2Field = value;
                    this.RaisePropertyChanged("UserAdvice2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserBoughtBook[] UserBoughtBook {
            get {
                return this.UserBoughtBookField;
            }
            set {
                if ((object.ReferenceEquals(this.UserBoughtBookField, value) != true)) {
                    this.UserBoughtBookField = value;
                    this.RaisePropertyChanged("UserBoughtBook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserBoughtBook[] UserBoughtBook1 {
            get {
                return this.UserBoughtBook1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserBoughtBook1Field, value) != true)) {
                    this.UserBoughtBook1Field = value;
                    this.RaisePropertyChanged("UserBoughtBook1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserBoughtBook[] UserBoughtBook2 {
            get {
                return this.UserBoughtBook2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserBoughtBook2Field, value) != true)) {
                    this.UserBoughtBook2Field = value;
                    this.RaisePropertyChanged("UserBoughtBook2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserBoughtWord[] UserBoughtWord {
            get {
                return this.UserBoughtWordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserBoughtWordField, value) != true)) {
                    this.UserBoughtWordField = value;
                    this.RaisePropertyChanged("UserBoughtWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserFreeUseBook[] UserFreeUseBook {
            get {
                return this.UserFreeUseBookField;
            }
            set {
                if ((object.ReferenceEquals(this.UserFreeUseBookField, value) != true)) {
                    this.UserFreeUseBookField = value;
                    this.RaisePropertyChanged("UserFreeUseBook");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserFreeUseBook[] UserFreeUseBook1 {
            get {
                return this.UserFreeUseBook1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserFreeUseBook1Field, value) != true)) {
                    this.UserFreeUseBook1Field = value;
                    this.RaisePropertyChanged("UserFreeUseBook1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserFreeUseBook[] UserFreeUseBook2 {
            get {
                return this.UserFreeUseBook2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserFreeUseBook2Field, value) != true)) {
                    this.UserFreeUseBook2Field = value;
                    this.RaisePropertyChanged("UserFreeUseBook2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserHonor[] UserHonor {
            get {
                return this.UserHonorField;
            }
            set {
                if ((object.ReferenceEquals(this.UserHonorField, value) != true)) {
                    this.UserHonorField = value;
                    this.RaisePropertyChanged("UserHonor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserHonor[] UserHonor1 {
            get {
                return this.UserHonor1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserHonor1Field, value) != true)) {
                    this.UserHonor1Field = value;
                    this.RaisePropertyChanged("UserHonor1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserLearnedWord[] UserLearnedWord {
            get {
                return this.UserLearnedWordField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLearnedWordField, value) != true)) {
                    this.UserLearnedWordField = value;
                    this.RaisePropertyChanged("UserLearnedWord");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserLoginLog[] UserLoginLog {
            get {
                return this.UserLoginLogField;
            }
            set {
                if ((object.ReferenceEquals(this.UserLoginLogField, value) != true)) {
                    this.UserLoginLogField = value;
                    this.RaisePropertyChanged("UserLoginLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserOnlineDate[] UserOnlineDate {
            get {
                return this.UserOnlineDateField;
            }
            set {
                if ((object.ReferenceEquals(this.UserOnlineDateField, value) != true)) {
                    this.UserOnlineDateField = value;
                    this.RaisePropertyChanged("UserOnlineDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserPasswordProtect[] UserPasswordProtect {
            get {
                return this.UserPasswordProtectField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordProtectField, value) != true)) {
                    this.UserPasswordProtectField = value;
                    this.RaisePropertyChanged("UserPasswordProtect");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserPasswordProtect[] UserPasswordProtect1 {
            get {
                return this.UserPasswordProtect1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordProtect1Field, value) != true)) {
                    this.UserPasswordProtect1Field = value;
                    this.RaisePropertyChanged("UserPasswordProtect1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserPasswordProtect[] UserPasswordProtect2 {
            get {
                return this.UserPasswordProtect2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordProtect2Field, value) != true)) {
                    this.UserPasswordProtect2Field = value;
                    this.RaisePropertyChanged("UserPasswordProtect2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserPasswordProtectQuestion[] UserPasswordProtectQuestion {
            get {
                return this.UserPasswordProtectQuestionField;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordProtectQuestionField, value) != true)) {
                    this.UserPasswordProtectQuestionField = value;
                    this.RaisePropertyChanged("UserPasswordProtectQuestion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserPasswordProtectQuestion[] UserPasswordProtectQuestion1 {
            get {
                return this.UserPasswordProtectQuestion1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserPasswordProtectQuestion1Field, value) != true)) {
                    this.UserPasswordProtectQuestion1Field = value;
                    this.RaisePropertyChanged("UserPasswordProtectQuestion1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserProductXref[] UserProductXref {
            get {
                return this.UserProductXrefField;
            }
            set {
                if ((object.ReferenceEquals(this.UserProductXrefField, value) != true)) {
                    this.UserProductXrefField = value;
                    this.RaisePropertyChanged("UserProductXref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserProductXref[] UserProductXref1 {
            get {
                return this.UserProductXref1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProductXref1Field, value) != true)) {
                    this.UserProductXref1Field = value;
                    this.RaisePropertyChanged("UserProductXref1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserProductXref[] UserProductXref2 {
            get {
                return this.UserProductXref2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserProductXref2Field, value) != true)) {
                    this.UserProductXref2Field = value;
                    this.RaisePropertyChanged("UserProductXref2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserRechargeLog[] UserRechargeLog {
            get {
                return this.UserRechargeLogField;
            }
            set {
                if ((object.ReferenceEquals(this.UserRechargeLogField, value) != true)) {
                    this.UserRechargeLogField = value;
                    this.RaisePropertyChanged("UserRechargeLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserRechargeLog[] UserRechargeLog1 {
            get {
                return this.UserRechargeLog1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserRechargeLog1Field, value) != true)) {
                    this.UserRechargeLog1Field = value;
                    this.RaisePropertyChanged("UserRechargeLog1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserRechargeLog[] UserRechargeLog2 {
            get {
                return this.UserRechargeLog2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserRechargeLog2Field, value) != true)) {
                    this.UserRechargeLog2Field = value;
                    this.RaisePropertyChanged("UserRechargeLog2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserRoleXref[] UserRoleXref {
            get {
                return this.UserRoleXrefField;
            }
            set {
                if ((object.ReferenceEquals(this.UserRoleXrefField, value) != true)) {
                    this.UserRoleXrefField = value;
                    this.RaisePropertyChanged("UserRoleXref");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserRoleXref[] UserRoleXref1 {
            get {
                return this.UserRoleXref1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserRoleXref1Field, value) != true)) {
                    this.UserRoleXref1Field = value;
                    this.RaisePropertyChanged("UserRoleXref1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserWealth[] UserWealth {
            get {
                return this.UserWealthField;
            }
            set {
                if ((object.ReferenceEquals(this.UserWealthField, value) != true)) {
                    this.UserWealthField = value;
                    this.RaisePropertyChanged("UserWealth");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserWealth[] UserWealth1 {
            get {
                return this.UserWealth1Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserWealth1Field, value) != true)) {
                    this.UserWealth1Field = value;
                    this.RaisePropertyChanged("UserWealth1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserWealth[] UserWealth2 {
            get {
                return this.UserWealth2Field;
            }
            set {
                if ((object.ReferenceEquals(this.UserWealth2Field, value) != true)) {
                    this.UserWealth2Field = value;
                    this.RaisePropertyChanged("UserWealth2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UserWealthLog[] UserWealthLog {
            get {
                return this.UserWealthLogField;
            }
            set {
                if ((object.ReferenceEquals(this.UserWealthLogField, value) != true)) {
                    this.UserWealthLogField = value;
                    this.RaisePropertyChanged("UserWealthLog");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username {
            get {
                return this.UsernameField;
            }
            set {
                if ((object.ReferenceEquals(this.UsernameField, value) != true)) {
                    this.UsernameField = value;
                    this.RaisePropertyChanged("Username");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Word[] Word {
            get {
                return this.WordField;
            }
            set {
                if ((object.ReferenceEquals(this.WordField, value) != true)) {
                    this.WordField = value;
                    this.RaisePropertyChanged("Word");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Word[] Word1 {
            get {
                return this.Word1Field;
            }
            set {
                if ((object.ReferenceEquals(this.Word1Field, value) != true)) {
                    this.Word1Field = value;
                    this.RaisePropertyChanged("Word1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WordBase[] WordBase {
            get {
                return this.WordBaseField;
            }
            set {
                if ((object.ReferenceEquals(this.WordBaseField, value) != true)) {
                    this.WordBaseField = value;
                    this.RaisePropertyChanged("WordBase");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WordCollection[] WordCollection {
            get {
                return this.WordCollectionField;
            }
            set {
                if ((object.ReferenceEquals(this.WordCollectionField, value) != true)) {
                    this.WordCollectionField = value;
                    this.RaisePropertyChanged("WordCollection");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WordExample[] WordExample {
            get {
                return this.WordExampleField;
            }
            set {
                if ((object.ReferenceEquals(this.WordExampleField, value) != true)) {
                    this.WordExampleField = value;
                    this.RaisePropertyChanged("WordExample");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WordExample[] WordExample1 {
            get {
                return this.WordExample1Field;
            }
            set {
                if ((object.ReferenceEquals(this.WordExample1Field, value) != true)) {
                    this.WordExample1Field = value;
                    this.RaisePropertyChanged("WordExample1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WordTag[] WordTag {
            get {
                return this.WordTagField;
            }
            set {
                if ((object.ReferenceEquals(this.WordTagField, value) != true)) {
                    this.WordTagField = value;
                    this.RaisePropertyChanged("WordTag");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WordTag[] WordTag1 {
            get {
                return this.WordTag1Field;
            }
            set {
                if ((object.ReferenceEquals(this.WordTag1Field, value) != true)) {
                    this.WordTag1Field = value;
                    this.RaisePropertyChanged("WordTag1");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(this.propertyChangedHandler, value)));
            }
            remove {
                this.propertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(this.propertyChangedHandler, value)));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedHandler;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
