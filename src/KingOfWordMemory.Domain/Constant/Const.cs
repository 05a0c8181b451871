/*
 * Defines the application's shared string and number constants on top of the core constant set.
 * Most values are names for commands, refresh requests, step changes and toast messages between
 * view models, grouped by screen: book center, purchase and recharge, calendar and priority plans,
 * the three-step memory filter, smart evaluation and learning, flash players and help video. A few
 * values describe the user's own book category or a drop-down placeholder. Nothing here changes at
 * runtime, and the class holds no state or methods.
 */
namespace KingOfWordMemory.Domain.Constant
{
    /// <summary>
    /// Deriving from the core Const lets callers reach both the core and the module constants
    /// through one type name. Every member is const and so implicitly static. Their values are
    /// copied into each assembly that uses them at compile time, so changing a value means
    /// rebuilding every assembly that refers to it.
    /// </summary>
    public class Const : KingOfWordMemory.Domain.Core.Constant.Const
    {
        #region 整合模块Command命令
        /// <summary>
        /// 日历安排计划显示和隐藏Tip提示Command
        /// </summary>
        public const string CalendarPlanToolTipShowCommand = "CalendarPlanToolTipShowCommand";
        /// <summary>
        /// Most values here repeat their constant's name exactly, so a string seen at runtime can
        /// be traced back to its constant by searching for the same text.
        /// </summary>
        public const string MainWindowLocationChangedCommand = "MainWindowLocationChangedCommand";

        public const string BookSearchInfoChangedCommand = "BookSearchInfoChangedCommand";

        /// <summary>
        /// The value drops the BookCenterBooksViewModel prefix. Code that matches on the string
        /// sees "BookGradeChangedCommand", not the constant's name.
        /// </summary>
        public const string BookCenterBooksViewModelBookGradeChangedCommand = "BookGradeChangedCommand";

        /// <summary>
        /// The value says BookCenterBooksViewModel while the constant's name says
        /// BookCenterViewModel. String comparison uses the value, so renaming the constant alone
        /// changes nothing at runtime.
        /// </summary>
        public const string BookCenterViewModelRefreshCommand = "BookCenterBooksViewModelRefreshCommand";
        public const string BookCenterViewModelCheckUpdateCommand = "BookCenterViewModelCheckUpdateCommand";
        public const string BookCenterViewModelShowUnitsCommand = "BookCenterViewModelShowUnitsCommand";
        public const string BookCenterViewModelShowBooksCommand = "BookCenterViewModelShowBooksCommand";
        public const string BookCenterUnitsViewModelBookIdentitiyChangedCommand = "BookCenterUnitsViewModelBookIdentitiyChangedCommand";

        /// <summary>
        /// The three MyBookCategory constants describe one category entry: this identity, the
        /// display name and the order number below. Code should rely only on matching this exact
        /// string, not on any property of the identity value itself.
        /// </summary>
        public const string MyBookCategoryIdentity = "00000000-0000-0000-0000-000000000000";
        /// <summary>
        /// 小学  
        /// </summary>
        public const string PrimarySchoolBookCategoryIdentity = "497d8040-2705-408d-9665-056ba7f28b15";
        public const string MyBookCategoryName = "我的教材";
        /// <summary>
        /// With -1, this category comes ahead of any category whose order number is zero or greater
        /// when sorted ascending by order number.
        /// </summary>
        public const int MyBookCategoryOrderNumber = -1;

        /// <summary>
        /// This group covers buying and exchanging a book, recharging, the not-enough-memory-coin
        /// prompt, and the refreshes of user books and user info that follow them.
        /// </summary>
        public const string BuyBookConfirmViewModelBuyBookCommand = "BuyBookConfirmViewModelBuyBookCommand";
        public const string ExchangeBookConfirmViewModelExchangeBookCommand = "ExchangeBookConfirmViewModelExchangeBookCommand";
        public const string RechargeViewModelShowRechargeWindowCommand = "RechargeViewModelShowRechargeWindowCommand";
        public const string MemoryCoinNotEnoughViewModelShowMemoryCoinNotEnoughWindowCommand = "MemoryCoinNotEnoughViewModelShowMemoryCoinNotEnoughWindowCommand";
        public const string BookCenterUnitsViewModelRefreshUserBooksCommand = "BookCenterUnitsViewModelRefreshUserBooksCommand";
        public const string MainWindowRefreshUserInfoCommand = "MainWindowRefreshUserInfoCommand";
        /// <summary>
        /// Toast-message names end in GlobalToastMessageInfo rather than Command, but like the
        /// commands, their value equals their name.
        /// </summary>
        public const string BookCenterViewModelShowGlobalToastMessageInfo = "BookCenterViewModelShowGlobalToastMessageInfo";

        public const string LearnPlanViewModelDateTimeChangedCommand = "LearnPlanViewModelDateTimeChangedCommand";

        public const string CalendarPlanViewModelSelectedDateChangedCommand = "CalendarPlanViewModelSelectedDateChangedCommand";
        public const string PriorityPlanViewModelPlanResultItemsChangedCommand = "PriorityPlanViewModelPlanResultItemsChangedCommand";
        /// <summary>
        /// The memory filter constants are split per step, one to three, plus system-wide names
        /// such as the step-changed and full-screen ones further down.
        /// </summary>
        public const string MemoryFilterSystemStepOneViewModelShowCommand = "MemoryFilterSystemStepOneViewModelShowCommand";

        /// <summary>
        /// A bare name with no view-model prefix or Command suffix. Its value equals its name.
        /// </summary>
        public const string RemembranceLevel = "RemembranceLevel";
        public const string MemoryFilterSystemStepTwoViewModelShowCommand = "MemoryFilterSystemStepTwoViewModelShowCommand";
        public const string MemoryFilterSystemStepTwoViewModelFullScreenCommand = "MemoryFilterSystemStepTwoViewModelFullScreenCommand";
        public const string MemoryFilterSystemStepTwoViewModelPlayerPlayStateChangedCommand = "MemoryFilterSystemStepTwoViewModelPlayerPlayStateChangedCommand";
        public const string MemoryFilterSystemStepOneViewModelNextWordLineCommand = "MemoryFilterSystemStepOneViewModelNextWordLineCommand";

        public const string MemoryFilterSystemStepThreeViewModelShowCommand = "MemoryFilterSystemStepThreeViewModelShowCommand";

        public const string LearnFlashPlayerChangedCommand = "LearnFlashPlayerChangedCommand";
        public const string MemoryFilterSystemViewModelGlobalToastMessageInfo = "MemoryFilterSystemViewModelGlobalToastMessageInfo";
        public const string WordLetterPickerStartCommand = "WordLetterPickerStartCommand";

        public const string MemoryFilterSystemStepThreeViewModelFinishedPracticeCommand = "MemoryFilterSystemStepThreeViewModelFinishedPracticeCommand";
        public const string MemoryFilterSystemStepChanged = "MemoryFilterSystemStepChanged";
        public const string MemoryFilterSystemViewModelShowCommand = "MemoryFilterSystemViewModelShowCommand";
        /// <summary>
        /// This value differs from CalendarPlanRefreshCommand further below, so the two are
        /// separate names even though both concern refreshing the calendar plan.
        /// </summary>
        public const string CalendarPlanViewModelRefreshCommand = "CalendarPlanViewModelRefreshCommand";
        public const string MemoryFilterSystemViewModelIsFlashPlayerFullScreenChangedCommand = "MemoryFilterSystemViewModelIsFlashPlayerFullScreenChangedCommand";

        public const string SmartEvaluationSmartEvaluationStepChangedCommand = "SmartEvaluationSmartEvaluationStepChangedCommand";
        public const string SmartEvaluationViewModelGlobalToastMessageInfo = "SmartEvaluationViewModelGlobalToastMessageInfo";
        public const string WordLetterPickerViewModelViewModelConfirmCommand = "WordLetterPickerViewModelViewModelConfirmCommand";

        /// <summary>
        /// The value ends in "Finished" while the name ends in ConfirmCommand. Anything matching on
        /// the string must use "SmartEvaluationViewModelFinished".
        /// </summary>
        public const string SmartEvaluationViewModelConfirmCommand = "SmartEvaluationViewModelFinished";

        public const string SmartLearingViewModelGlobalToastMessageInfo = "SmartLearingViewModelGlobalToastMessageInfo";
        public const string SmartLearingViewModelShowCommand = "SmartLearingViewModelShowCommand";
        public const string SmartLearingViewModelSmartLearingStepChangedCommand = "SmartLearingViewModelSmartLearingStepChangedCommand";

        public const string FreeTrySeeFlashPlayCommand = "FreeTrySeeFlashPlayCommand";
        public const string FreeTrySeeFlashViewModelPlayingStopedCommand = "FreeTrySeeFlashViewModelPlayingStopedCommand";
        public const string PaymentSeeFlashViewModelShowCommand = "PaymentSeeFlashViewModelShowCommand";
        public const string LearnFlashPlayerReCheckFlashCanAccess = "LearnFlashPlayerReCheckFlashCanAccess";
        /// <summary>
        /// The save command for memory filter step one, distinct from that step's show and
        /// next-word-line names.
        /// </summary>
        public const string MemoryFilterSystemStepOneViewModelSaveCommand = "MemoryFilterSystemStepOneViewModelSaveCommand";

        public const string MemoryFilterSystemStepTwoViewModelExistFullScreenCommand = "MemoryFilterSystemStepTwoViewModelExistFullScreenCommand";
        public const string SmartLearingViewModelIsFlashPlayerFullScreenChangedCommand = "SmartLearingViewModelIsFlashPlayerFullScreenChangedCommand";

        public const string MemoryFilterSystemStepTwoViewModelWordImageVisilibityCommand = "MemoryFilterSystemStepTwoViewModelWordImageVisilibityCommand";

        public const string UserPropertyViewModelRefreshCommand = "UserPropertyViewModelRefreshCommand";
        public const string LearnFlashPlayerControlPlayerCommand = "LearnFlashPlayerControlPlayerCommand";
        public const string LearnSoundPracticeShowCommand = "LearnSoundPracticeShowCommand";
        public const string MemoryFilterSystemStepTwoViewModelReloadCommand = "MemoryFilterSystemStepTwoViewModelReloadCommand";
        public const string UserProfileViewModelRefreshCommand = "UserProfileViewModelRefreshCommand";
        public const string ReportErrorViewModelShowCommand = "ReportErrorViewModelShowCommand";
        /// <summary>
        /// 将词语加入学习计划
        /// </summary>
        public const string AddWordToPlanViewModelShowCommand = "AddWordToPlanViewModelShowCommand";
        #endregion

        #region 命令参数
        /// <summary>
        /// This region uses the same name-equals-value style as the one above, except where noted.
        /// </summary>
        public const string MainViewModelStartLearningBySmartEvaluationCommand = "MainViewModelStartLearningBySmartEvaluationCommand";
        public const string SmartEvaluationViewModelShowCommand = "SmartEvaluationViewModelShowCommand";
        public const string FlashPlayTabViewModelControlCommand = "FlashPlayTabViewModelControlCommand";
        public const string LearnFlashPlayerTabCommand = "LearnFlashPlayerTabCommand";
        public const string SearchBookByWordOptionViewModelShowCommand = "SearchBookByWordOptionViewModelShowCommand";

        /// <summary>
        /// Value and text hold the same placeholder string, so the drop-down's placeholder entry
        /// carries identical stored and shown text.
        /// </summary>
        public const string BookCategoryDdlValue = "--请选择搜索范围--";
        public const string BookCategoryDdlText = "--请选择搜索范围--";
        public const string BookCategoryChangedCommand = "BookCategoryChangedCommand";

        public const string BookCenterViewModelSearchBookByWordParameterChangedCommand = "BookCenterViewModelSearchBookByWordParameterChangedCommand";

        /// <summary>
        /// The value names CmdMode while the constant's name says Show. It still differs from
        /// BookCenterBooksViewModelCmdModeCommand's value, so the two stay distinct strings.
        /// </summary>
        public const string BookCenterTreeViewModelShowCommand = "BookCenterTreeViewModelCmdModeCommand";

        public const string BookCenterViewModelMyBookCommand = "BookCenterViewModelMyBookCommand";
        public const string BookCenterBooksViewModelCmdModeCommand = "BookCenterBooksViewModelCmdModeCommand";

        public const string HelpVideoMainWindowFlashChangedCommand = "HelpVideoMainWindowFlashChangedCommand";

        public const string HelpVideoMainWindowFlashPlayCommand = "HelpVideoMainWindowFlashPlayCommand";
        public const string BookCenterViewModelShowCommand = "BookCenterViewModelShowCommand";

        public const string BookCenterTreeViewModelDataChangedCommand = "BookCenterTreeViewModelDataChangedCommand";
        public const string BookCenterViewModelGoBackCommand = "BookCenterViewModelGoBackCommand";
        public const string NewBookViewModelShowCommand = "NewBookViewModelShowCommand";
        public const string BookCenterViewModelNavigationCommand = "BookCenterViewModelNavigationCommand";

        public const string BookCenterTreeViewModelRefreshCommand = "BookCenterTreeViewModelRefreshCommand";
        public const string NewUnitViewModelShowCommand = "NewUnitViewModelShowCommand";
        public const string UnitQuestionsViewModelShowCommand = "UnitQuestionsViewModelShowCommand";
        public const string NewQuestionViewModelShowCommand = "NewQuestionViewModelShowCommand";
        /// <summary>
        /// Distinct from CalendarPlanViewModelRefreshCommand. Its value lacks the ViewModel part.
        /// </summary>
        public const string CalendarPlanRefreshCommand = "CalendarPlanRefreshCommand";
        public const string EmailUnValidatedViewModelShowCommand = "EmailUnValidatedViewModelShowCommand";
        public const string EditQuestionViewModelShowCommand = "EditQuestionViewModelShowCommand";
        #endregion
    }
}
