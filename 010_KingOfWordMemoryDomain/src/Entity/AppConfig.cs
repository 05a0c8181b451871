namespace KingOfWordMemory.Domain.Entity
{
    public class AppConfig
    {
        public AppConfig() { }

        public string RootFolderPath { get; set; }

        public string RootAppExeName { get; set; }

        public string LoginServiceAddress { get; set; }

        public string CustomerServiceQq { get; set; }

        public string TempFolderPath { get; set; }

        public string UserHistoryFolderPath { get; set; }

        public string HelpVideoFolderPath { get; set; }

        public string MetaDataUserHistoryFilePath { get; set; }

        public string BookDataFolderPath { get; set; }

        public string BookDataFilePathTemplate { get; set; }

        public string MetaDataBookFilePath { get; set; }

        public string HomeSiteAddress { get; set; }

        public string FlashFolderPathTemplate { get; set; }

        public string MetaDataApplicationFilePath { get; set; }

        public string ApplicationDataFilePath { get; set; }

        public string DictionaryDataFilePath { get; set; }

        public string MetaDataDictionaryFilePath { get; set; }

        public string RechargeAdsFolderPath { get; set; }

        public string AudioFolderPathTemplate { get; set; }

        public string CustomAudioFolderPathTemplate { get; set; }

        public string UserHistoryDataFilePathTemplate { get; set; }

        public string PictureFileFolderPath { get; set; }

        public string CustomPictureFileFolderPath { get; set; }

        public string HowToUseAddress { get; set; }

        public string SoundEffectFolderPath { get; set; }

        public string HowToEarnedMemoryCoinAddress { get; set; }

        public string HowToExchangeBookByMemoryCoinAddress { get; set; }

        public string HowToShareToEarnMemoryCoinAddress { get; set; }

        public string ClientPageRoot { get; set; }

        public string RegisterAddress { get; set; }

        public string ForgetPasswordAddress { get; set; }

        public string FreeBookingBookAddress { get; set; }

        public string UpdateAppFilePath { get; set; }

        public string WebManagementPageRoot { get; set; }

        public string BookCenterAdUrl { get; set; }

        public string MemoryCoinAdUrl { get; set; }

        public string RechargeAdUrl { get; set; }

        public string ModifyProfileAddress { get; set; }

        public string PaymentSeeFlashAdUrl { get; set; }

        public string AccountDetailAddress { get; set; }

        public string ProductDifferencesAdUrl { get; set; }
    }
}
