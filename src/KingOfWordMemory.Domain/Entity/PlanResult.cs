/*
 * Builds a bindable record for one learning plan whose look follows its state. A static
 * constructor loads four icons and sixteen brushes once for the whole type. Assigning
 * PlanShowStatus copies one state's icon and four brushes into the instance through the ordinary
 * property setters, so each status change raises five PropertyChanged notifications. Every other
 * property just stores its value and raises a notification under its own name. Until
 * PlanShowStatus is first assigned, PlanIcon and all four brush properties stay null.
 */
using System;
using System.Windows.Media;
using KingOfWordMemory.Common;
using KingOfWordMemory.Domain.Enum;
using GalaSoft.MvvmLight;
using System.Windows.Media.Imaging;
using KingOfWordMemory.Tool;
using Res = Resources.Resource;
using KingOfWordMemory.Domain.Integrated.Entity;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// View-model for one learning plan. Setting PlanShowStatus picks its icon and brushes; the
    /// other properties raise PropertyChanged so bound controls refresh.
    /// </summary>
    public class PlanResult : ObservableObject
    {
        /// <summary>
        /// Icons and brushes are built once and shared by every instance, so a plan that changes
        /// state only swaps references. Mutating a shared brush would recolour every plan in that
        /// state.
        /// </summary>
        static PlanResult()
        {
            // Resource strings hold image paths; RelativeOrAbsolute accepts either form. A bad
            // path throws here, and the type then fails to initialise for the rest of the run.
            NormalIcon = BitmapFrame.Create(new Uri(Res.SImageNormalPlanFlag, UriKind.RelativeOrAbsolute));
            ImportantIcon = BitmapFrame.Create(new Uri(Res.SImageImportantPlanFlag, UriKind.RelativeOrAbsolute));
            StopIcon = BitmapFrame.Create(new Uri(Res.SImageStopPlanFlag, UriKind.RelativeOrAbsolute));
            ExpiredIcon = BitmapFrame.Create(new Uri(Res.SImageExpiredPlanFlag, UriKind.RelativeOrAbsolute));

            // Row backgrounds are fixed RGB values, while button colours come from resource
            // strings. Stop and Expired share the same value here.
            NormalBrush = new SolidColorBrush(Color.FromRgb(234, 247, 251));
            ImportantBrush = new SolidColorBrush(Color.FromRgb(251, 245, 220));
            StopBrush = new SolidColorBrush(Color.FromRgb(236, 238, 235));
            ExpiredBrush = new SolidColorBrush(Color.FromRgb(236, 238, 235));

            // Border brushes are built from the same resource strings as the highlight brushes
            // below, but each line makes a new instance. So NormalBorderBrush and
            // NormalHighLightBackgroundBrush hold equal colours yet are different objects, and a
            // reference comparison between them is false.
            NormalBorderBrush = new SolidColorBrush(Res.SColorNormalPlanButtonBorder.ToColor());
            ImportantBorderBrush = new SolidColorBrush(Res.SColorImportantPlanButtonBorder.ToColor());
            StopBorderBrush = new SolidColorBrush(Res.SColorStopPlanButtonBorder.ToColor());
            ExpiredBorderBrush = new SolidColorBrush(Res.SColorExpiredPlanButtonBorder.ToColor());

            NormalBackgroundBrush = new SolidColorBrush(Res.SColorNormalPlanButtonBackground.ToColor());
            ImportantBackgroundBrush = new SolidColorBrush(Res.SColorImportantPlanButtonBackground.ToColor());
            StopBackgroundBrush = new SolidColorBrush(Res.SColorStopPlanButtonBackground.ToColor());
            ExpiredBackgroundBrush = new SolidColorBrush(Res.SColorExpiredPlanButtonBackground.ToColor());

            // Highlight backgrounds reuse each state's border colour, except Expired, which has
            // its own resource entry.
            NormalHighLightBackgroundBrush = new SolidColorBrush(Res.SColorNormalPlanButtonBorder.ToColor());
            ImportantHighLightBackgroundBrush = new SolidColorBrush(Res.SColorImportantPlanButtonBorder.ToColor());
            StopHighLightBackgroundBrush = new SolidColorBrush(Res.SColorStopPlanButtonBorder.ToColor());
            ExpiredHighLightBackgroundBrush = new SolidColorBrush(Res.SColorExpiredPlanEndButtonHighLightBackground.ToColor());
        }
        #region FieldMembers
        
        private string _PlanName;
        private ImageSource _PlanIcon;
        private SolidColorBrush _LearnPlanBackground;
        private SolidColorBrush _PlanActionButtonBorderColor;
        private SolidColorBrush _PlanActionButtonBackground;
        private SolidColorBrush _PlanActionButtonHighLightBackground;

        /// <summary>
        /// Starts at the enum's zero value, because nothing runs the status setter at construction.
        /// Reading PlanShowStatus on a fresh instance therefore returns that value even though no
        /// icon or brush has been applied yet.
        /// </summary>
        private EPlanShowStatus _PlanShowStatus;
        private string _PlanIdentity;
        private bool _IsExpired;
        private bool _IsSelected;
        private string _ToolTip;

        #endregion
        #region Icons for different states
        /// <summary>
        /// These statics are public and not readonly, and the static constructor is their only
        /// shown writer. Replacing one affects only plans whose PlanShowStatus is set afterwards,
        /// because instances keep the reference they copied when their status was assigned.
        /// </summary>
        public static ImageSource NormalIcon;
        public static ImageSource ImportantIcon;
        public static ImageSource StopIcon;
        public static ImageSource ExpiredIcon;
        /// <summary>
        /// The brushes are not frozen, so as WPF dispatcher objects they belong to the thread that
        /// first touched PlanResult and ran the static constructor. That first use should happen on
        /// the UI thread that renders the plans, or controls on that thread cannot use the brushes.
        /// </summary>
        public static SolidColorBrush NormalBrush;
        public static SolidColorBrush ImportantBrush;
        public static SolidColorBrush StopBrush;
        public static SolidColorBrush ExpiredBrush;

        public static SolidColorBrush NormalBorderBrush;
        public static SolidColorBrush ImportantBorderBrush;
        public static SolidColorBrush StopBorderBrush;
        public static SolidColorBrush ExpiredBorderBrush;

        public static SolidColorBrush NormalBackgroundBrush;
        public static SolidColorBrush ImportantBackgroundBrush;
        public static SolidColorBrush StopBackgroundBrush;
        public static SolidColorBrush ExpiredBackgroundBrush;

        public static SolidColorBrush NormalHighLightBackgroundBrush;
        public static SolidColorBrush ImportantHighLightBackgroundBrush;
        public static SolidColorBrush StopHighLightBackgroundBrush;
        public static SolidColorBrush ExpiredHighLightBackgroundBrush;
        #endregion
        
        #region Properties

        /// <summary>
        /// Only the setter has side effects: it sets the icon and brushes for the state. It raises
        /// no PropertyChanged for PlanShowStatus itself, so bindings to it do not refresh.
        /// </summary>
        public EPlanShowStatus PlanShowStatus
        {
            set
            {
                // The field is stored before the switch. A handler reacting to the PlanIcon or
                // brush notifications that follow therefore already reads the new state from the
                // getter.
                _PlanShowStatus = value;
                //Init relevant display
                switch (value)
                {
                    // Example: assigning Expired sets PlanIcon to ExpiredIcon, then
                    // LearnPlanBackground, the border, background and highlight brushes, raising
                    // five notifications in that order. Assigning the same state again repeats all
                    // five, since no old value is compared.
                    case EPlanShowStatus.Expired:
                        this.PlanIcon = ExpiredIcon;
                        this.LearnPlanBackground = ExpiredBrush;
                        this.PlanActionButtonBorderColor = ExpiredBorderBrush;
                        this.PlanActionButtonBackground = ExpiredBackgroundBrush;
                        this.PlanActionButtonHighLightBackground = ExpiredHighLightBackgroundBrush;
                        break;
                    case EPlanShowStatus.Important:
                        this.PlanIcon = ImportantIcon;
                        this.LearnPlanBackground = ImportantBrush;
                        this.PlanActionButtonBorderColor = ImportantBorderBrush;
                        this.PlanActionButtonBackground = ImportantBackgroundBrush;
                        this.PlanActionButtonHighLightBackground = ImportantHighLightBackgroundBrush;
                        break;
                    case EPlanShowStatus.Normal:
                        this.PlanIcon = NormalIcon;
                        this.LearnPlanBackground = NormalBrush;
                        this.PlanActionButtonBorderColor = NormalBorderBrush;
                        this.PlanActionButtonBackground = NormalBackgroundBrush;
                        this.PlanActionButtonHighLightBackground = NormalHighLightBackgroundBrush;
                        break;
                    // Any value not matched above gets the Stop appearance, including values added
                    // to the enum later.
                    default:
                        this.PlanIcon = StopIcon;
                        this.LearnPlanBackground = StopBrush;
                        this.PlanActionButtonBorderColor = StopBorderBrush;
                        this.PlanActionButtonBackground = StopBackgroundBrush;
                        this.PlanActionButtonHighLightBackground = StopHighLightBackgroundBrush;
                        break;
                }
            }
            get { return _PlanShowStatus; }
        }
        public string PlanName
        {
            get { return _PlanName; }
            set
            {
                // Like every setter below, this one raises PropertyChanged even when the new value
                // equals the old one. The name is passed as a literal string, which must match the
                // property exactly, or bound controls stop refreshing after a rename.
                _PlanName = value;
                base.RaisePropertyChanged("PlanName");
            }
        }
        public ImageSource PlanIcon
        {
            get { return _PlanIcon; }
            set
            {
                // Normally written by the PlanShowStatus setter. Assigning it directly overrides
                // the state's icon until PlanShowStatus is next assigned.
                _PlanIcon = value;
                base.RaisePropertyChanged("PlanIcon");
            }
        }
        public SolidColorBrush LearnPlanBackground
        {
            get { return _LearnPlanBackground; }
            set
            {
                // Holds a reference rather than a copy: once the status is set, this is the same
                // object as one of the static brushes chosen in the switch above.
                _LearnPlanBackground = value;
                base.RaisePropertyChanged("LearnPlanBackground");
            }
        }
        public SolidColorBrush PlanActionButtonBorderColor
        {
            get { return _PlanActionButtonBorderColor; }
            set
            {
                _PlanActionButtonBorderColor = value;
                base.RaisePropertyChanged("PlanActionButtonBorderColor");
            }
        }
        public SolidColorBrush PlanActionButtonBackground
        {
            get { return _PlanActionButtonBackground; }
            set
            {
                _PlanActionButtonBackground = value;
                base.RaisePropertyChanged("PlanActionButtonBackground");
            }
        }
        public SolidColorBrush PlanActionButtonHighLightBackground
        {
            get { return _PlanActionButtonHighLightBackground; }
            set
            {
                _PlanActionButtonHighLightBackground = value;
                base.RaisePropertyChanged("PlanActionButtonHighLightBackground");
            }
        }
        /// <summary>
        /// Accepts any string, including null or empty, with no validation, and still raises its
        /// notification.
        /// </summary>
        public string PlanIdentity
        {
            get
            {
                return _PlanIdentity;
            }
            set
            {
                _PlanIdentity = value;
                base.RaisePropertyChanged("PlanIdentity");
            }
        }
        /// <summary>
        /// Independent of PlanShowStatus. Setting this flag changes no icon or brush, and setting
        /// the status to Expired does not set it. A plan can be flagged expired while showing
        /// another state's look until its status is also assigned.
        /// </summary>
        public bool IsExpired
        {
            get
            {
                return _IsExpired;
            }
            set
            {
                _IsExpired = value;
                base.RaisePropertyChanged("IsExpired");
            }
        }
        /// <summary>
        /// Stored and announced only. Nothing in this class reacts to selection or clears the flag
        /// on other plans.
        /// </summary>
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                _IsSelected = value;
                base.RaisePropertyChanged("IsSelected");
            }
        }
        /// <summary>
        /// Stored as given; a null value raises the notification like any other.
        /// </summary>
        public string ToolTip
        {
            get { return _ToolTip; }
            set
            {
                _ToolTip = value;
                base.RaisePropertyChanged("ToolTip");
            }
        }
        #endregion
    }
}
