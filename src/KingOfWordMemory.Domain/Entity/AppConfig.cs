using System.Collections.Generic;
using System.Runtime.Serialization;

namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// Only [DataMember] properties are serialized, each under its property name, so renaming a
    /// property breaks existing config data.
    /// </summary>
    [DataContract]
    public class AppConfig
    {
        /// <summary>
        /// DataContractSerializer does not run this constructor when deserializing, so any default
        /// set here would not reach loaded instances.
        /// </summary>
        public AppConfig() { }

        /// <summary>
        /// A member missing from the input stays null, so callers must check before using any path
        /// or address.
        /// </summary>
        [DataMember]
        public string RootFolderPath { get; set; }

        [DataMember]
        public string RootAppExeName { get; set; }

        [DataMember]
        public string LoginServiceAddress { get; set; }

        [DataMember]
        public string CustomerServiceQq { get; set; }

        [DataMember]
        public string TempFolderPath { get; set; }

        [DataMember]
        public string UserHistoryFolderPath { get; set; }

        [DataMember]
        public string HelpVideoFolderPath { get; set; }

        [DataMember]
        public string MetaDataUserHistoryFilePath { get; set; }

        [DataMember]
        public string BookDataFolderPath { get; set; }

        [DataMember]
        public string BookDataFilePathTemplate { get; set; }

        [DataMember]
        public string MetaDataBookFilePath { get; set; }

        [DataMember]
        public string HomeSiteAddress { get; set; }

        [DataMember]
        public string FlashFolderPathTemplate { get; set; }

        [DataMember]
        public string MetaDataApplicationFilePath { get; set; }

        [DataMember]
        public string ApplicationDataFilePath { get; set; }

        [DataMember]
        public string DictionaryDataFilePath { get; set; }

        [DataMember]
        public string MetaDataDictionaryFilePath { get; set; }

        [DataMember]
        public string RechargeAdsFolderPath { get; set; }

        [DataMember]
        public string AudioFolderPathTemplate { get; set; }

        [DataMember]
        public string CustomAudioFolderPathTemplate { get; set; }

        [DataMember]
        public string UserHistoryDataFilePathTemplate { get; set; }

        [DataMember]
        public string PictureFileFolderPath { get; set; }

        [DataMember]
        public string CustomPictureFileFolderPath { get; set; }

        [DataMember]
        public string HowToUseAddress { get; set; }

        [DataMember]
        public string SoundEffectFolderPath { get; set; }

        [DataMember]
        public string HowToEarnedMemoryCoinAddress { get; set; }

        [DataMember]
        public string HowToExchangeBookByMemoryCoinAddress { get; set; }

        [DataMember]
        public string HowToShareToEarnMemoryCoinAddress { get; set; }

        [DataMember]
        public string ClientPageRoot { get; set; }

        [DataMember]
        public string RegisterAddress { get; set; }

        [DataMember]
        public string ForgetPasswordAddress { get; set; }

        [DataMember]
        public string FreeBookingBookAddress { get; set; }

        [DataMember]
        public string UpdateAppFilePath { get; set; }

        [DataMember]
        public string WebManagementPageRoot { get; set; }

        [DataMember]
        public string BookCenterAdUrl { get; set; }

        [DataMember]
        public string MemoryCoinAdUrl { get; set; }

        [DataMember]
        public string RechargeAdUrl { get; set; }

        [DataMember]
        public string ModifyProfileAddress { get; set; }

        [DataMember]
        public string PaymentSeeFlashAdUrl { get; set; }

        [DataMember]
        public string AccountDetailAddress { get; set; }

        [DataMember]
        public string ProductDifferencesAdUrl { get; set; }

        [DataMember]
        public string ApiProviderAddress { get; set; }

        [DataMember]
        public string ClientDownloadAddress { get; set; }

        [DataMember]
        public string BuyRechargeCardAddress { get; set; }

        [DataMember]
        public string AndroidVersionDownload { get; set; }

        [DataMember]
        public string AppleVersionDownload { get; set; }

        /// <summary>
        /// The nested SoundEffectConfig must itself be serializable as a data contract, or
        /// serializing this class fails.
        /// </summary>
        [DataMember]
        public SoundEffectConfig SoundEffectsConfig { get; set; }

        [DataMember]
        public string IntegratedUserHistoryFolderPath { get; set; }

        [DataMember]
        public string IntegratedUserHistoryDataFilePathTemplate { get; set; }

        [DataMember]
        public string MetaDataIntegratedUserHistoryFilePath { get; set; }

        /// <summary>
        /// Null, not empty, when the input has no WcfServices element.
        /// </summary>
        [DataMember]
        public List<KingOfWordMemory.DataContract.WcfService> WcfServices { get; set; }
    }
}
