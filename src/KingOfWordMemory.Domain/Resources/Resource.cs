namespace Resources
{
    /// <summary>
    /// 界面资源字符串：计划标志图片（本程序集内的 WPF 资源）和计划按钮颜色
    /// </summary>
    public static class Resource
    {
        #region 计划标志图片
        /// <summary>
        /// Pack URIs into this assembly. Renaming the assembly or moving an image breaks them.
        /// </summary>
        public const string SImageNormalPlanFlag = "pack://application:,,,/KingOfWordMemory.Domain;component/Resources/Images/NormalPlanFlag.png";
        public const string SImageImportantPlanFlag = "pack://application:,,,/KingOfWordMemory.Domain;component/Resources/Images/ImportantPlanFlag.png";
        public const string SImageStopPlanFlag = "pack://application:,,,/KingOfWordMemory.Domain;component/Resources/Images/StopPlanFlag.png";
        public const string SImageExpiredPlanFlag = "pack://application:,,,/KingOfWordMemory.Domain;component/Resources/Images/ExpiredPlanFlag.png";
        #endregion

        #region 计划按钮颜色
        public const string SColorNormalPlanButtonBorder = "#6EC1E4";
        public const string SColorImportantPlanButtonBorder = "#F2B705";
        public const string SColorStopPlanButtonBorder = "#AEADAD";
        /// <summary>
        /// Stopped and expired share colours only by equal values, so change both to keep them
        /// alike.
        /// </summary>
        public const string SColorExpiredPlanButtonBorder = "#AEADAD";

        public const string SColorNormalPlanButtonBackground = "#D7F0FA";
        public const string SColorImportantPlanButtonBackground = "#FBF1C7";
        public const string SColorStopPlanButtonBackground = "#ECEEEB";
        public const string SColorExpiredPlanButtonBackground = "#ECEEEB";

        public const string SColorExpiredPlanEndButtonHighLightBackground = "#C8C8C8";
        #endregion
    }
}
