/*
 * Keeps one integer version counter for each kind of dictionary record (books, categories, grades,
 * publishers, units, words and their relations), plus an identifier for the row itself. Every
 * property setter follows the same pattern: it compares the new value with its backing field,
 * stores it only if different, and then reports the change through the shared PropertyChanged
 * event, using the property's own name. Nothing ties the counters together, so they can be set in
 * any order and no call sequence is required. Subscribers see one notification per actual change.
 */
namespace KingOfWordMemory.Domain.Dictionary
{
    using System.ComponentModel;
    using Telerik.OpenAccess;

    /// <summary>
    /// This attribute only silences the CA1506 class-coupling warning in code analysis and has no
    /// effect at run time.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
    public class VersionControl : INotifyPropertyChanged
    {
        /// <summary>
        /// Like every backing field here, this is an int that starts at 0 until a setter assigns
        /// it, so a freshly constructed instance reports all versions as 0.
        /// </summary>
        private int _versionControlId;
        /// <summary>
        /// Each of these fields is read and written only through its matching property below, which
        /// is what guarantees change notification.
        /// </summary>
        private int _bookVersion;
        private int _bookCategoryXrefVersion;
        private int _bookImageVersion;
        private int _bookSupportOrganizationVersion;
        private int _categoryVersion;
        private int _gradeVersion;
        private int _gradeCategoryXrefVersion;
        private int _publisherVersion;
        private int _unitVersion;
        private int _unitWordVersion;
        private int _antonyWordVersion;
        private int _derivationWordVersion;
        private int _synonymWordVersion;
        private int _translationVersion;
        private int _wordVersion;
        private int _wordExampleVersion;
        private int _wordTagVersion;

        /// <summary>
        /// Identifies this record, and it notifies on change exactly like the version counters do.
        /// </summary>
        public virtual int VersionControlId
        {
            get
            {
                return this._versionControlId;
            }
            set
            {
                // The equality guard suppresses redundant events: if VersionControlId is 5 and 5
                // is assigned again, nothing is raised; assigning 6 stores it and raises exactly
                // one event.
                if (this._versionControlId != value)
                {
                    this._versionControlId = value;
                    // The string passed must match the property name exactly, because listeners
                    // match notifications by name; renaming the property without updating this
                    // literal silently breaks them.
                    this.OnPropertyChanged("VersionControlId");
                }
            }
        }

        /// <summary>
        /// All counters are plain ints with no range check, so negative values or any jump between
        /// values are accepted as given.
        /// </summary>
        public virtual int BookVersion
        {
            get
            {
                return this._bookVersion;
            }
            set
            {
                // For example, a BookVersion of 2 set to 3 fires "BookVersion" once, and setting 3
                // again right after fires nothing.
                if (this._bookVersion != value)
                {
                    this._bookVersion = value;
                    this.OnPropertyChanged("BookVersion");
                }
            }
        }

        /// <summary>
        /// Each counter's name ends in "Version" and is announced under that exact name.
        /// </summary>
        public virtual int BookCategoryXrefVersion
        {
            get
            {
                return this._bookCategoryXrefVersion;
            }
            set
            {
                if (this._bookCategoryXrefVersion != value)
                {
                    this._bookCategoryXrefVersion = value;
                    this.OnPropertyChanged("BookCategoryXrefVersion");
                }
            }
        }

        public virtual int BookImageVersion
        {
            get
            {
                return this._bookImageVersion;
            }
            set
            {
                if (this._bookImageVersion != value)
                {
                    this._bookImageVersion = value;
                    this.OnPropertyChanged("BookImageVersion");
                }
            }
        }

        /// <summary>
        /// This property follows the same compare, store and notify pattern as the others, with no
        /// extra logic.
        /// </summary>
        public virtual int BookSupportOrganizationVersion
        {
            get
            {
                return this._bookSupportOrganizationVersion;
            }
            set
            {
                if (this._bookSupportOrganizationVersion != value)
                {
                    this._bookSupportOrganizationVersion = value;
                    this.OnPropertyChanged("BookSupportOrganizationVersion");
                }
            }
        }

        public virtual int CategoryVersion
        {
            get
            {
                return this._categoryVersion;
            }
            set
            {
                if (this._categoryVersion != value)
                {
                    this._categoryVersion = value;
                    this.OnPropertyChanged("CategoryVersion");
                }
            }
        }

        public virtual int GradeVersion
        {
            get
            {
                return this._gradeVersion;
            }
            set
            {
                if (this._gradeVersion != value)
                {
                    this._gradeVersion = value;
                    this.OnPropertyChanged("GradeVersion");
                }
            }
        }

        public virtual int GradeCategoryXrefVersion
        {
            get
            {
                return this._gradeCategoryXrefVersion;
            }
            set
            {
                if (this._gradeCategoryXrefVersion != value)
                {
                    this._gradeCategoryXrefVersion = value;
                    this.OnPropertyChanged("GradeCategoryXrefVersion");
                }
            }
        }

        public virtual int PublisherVersion
        {
            get
            {
                return this._publisherVersion;
            }
            set
            {
                if (this._publisherVersion != value)
                {
                    this._publisherVersion = value;
                    this.OnPropertyChanged("PublisherVersion");
                }
            }
        }

        public virtual int UnitVersion
        {
            get
            {
                return this._unitVersion;
            }
            set
            {
                if (this._unitVersion != value)
                {
                    this._unitVersion = value;
                    this.OnPropertyChanged("UnitVersion");
                }
            }
        }

        /// <summary>
        /// UnitWordVersion is a separate counter from UnitVersion and WordVersion; changing one
        /// never touches the others.
        /// </summary>
        public virtual int UnitWordVersion
        {
            get
            {
                return this._unitWordVersion;
            }
            set
            {
                if (this._unitWordVersion != value)
                {
                    this._unitWordVersion = value;
                    this.OnPropertyChanged("UnitWordVersion");
                }
            }
        }

        /// <summary>
        /// The name AntonyWordVersion is used verbatim in both the property and its notification
        /// string, so any listener must use that same spelling.
        /// </summary>
        public virtual int AntonyWordVersion
        {
            get
            {
                return this._antonyWordVersion;
            }
            set
            {
                if (this._antonyWordVersion != value)
                {
                    this._antonyWordVersion = value;
                    this.OnPropertyChanged("AntonyWordVersion");
                }
            }
        }

        public virtual int DerivationWordVersion
        {
            get
            {
                return this._derivationWordVersion;
            }
            set
            {
                if (this._derivationWordVersion != value)
                {
                    this._derivationWordVersion = value;
                    this.OnPropertyChanged("DerivationWordVersion");
                }
            }
        }

        public virtual int SynonymWordVersion
        {
            get
            {
                return this._synonymWordVersion;
            }
            set
            {
                if (this._synonymWordVersion != value)
                {
                    this._synonymWordVersion = value;
                    this.OnPropertyChanged("SynonymWordVersion");
                }
            }
        }

        public virtual int TranslationVersion
        {
            get
            {
                return this._translationVersion;
            }
            set
            {
                if (this._translationVersion != value)
                {
                    this._translationVersion = value;
                    this.OnPropertyChanged("TranslationVersion");
                }
            }
        }

        /// <summary>
        /// WordVersion changes notify only "WordVersion"; related counters such as
        /// WordExampleVersion and WordTagVersion stay untouched.
        /// </summary>
        public virtual int WordVersion
        {
            get
            {
                return this._wordVersion;
            }
            set
            {
                if (this._wordVersion != value)
                {
                    this._wordVersion = value;
                    this.OnPropertyChanged("WordVersion");
                }
            }
        }

        public virtual int WordExampleVersion
        {
            get
            {
                return this._wordExampleVersion;
            }
            set
            {
                if (this._wordExampleVersion != value)
                {
                    this._wordExampleVersion = value;
                    this.OnPropertyChanged("WordExampleVersion");
                }
            }
        }

        /// <summary>
        /// WordTagVersion is the last counter and uses the same guard-then-notify sequence.
        /// </summary>
        public virtual int WordTagVersion
        {
            get
            {
                return this._wordTagVersion;
            }
            set
            {
                if (this._wordTagVersion != value)
                {
                    this._wordTagVersion = value;
                    this.OnPropertyChanged("WordTagVersion");
                }
            }
        }

        /// <summary>
        /// All properties share this single event, so one subscriber receives changes from every
        /// counter and tells them apart by PropertyName.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Because it is protected and virtual, a derived class can raise notifications for its own
        /// properties or override how they are dispatched.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // The event field is null when nobody has subscribed, and invoking it then would throw
            // a NullReferenceException, so the call is skipped.
            if (this.PropertyChanged != null)
            {
                // The sender is this instance, so a handler attached to several objects can tell
                // which one changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
