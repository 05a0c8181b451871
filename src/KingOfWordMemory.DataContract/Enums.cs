using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract
{
    /// <summary>
    /// Numeric values travel between client and server, so existing numbers must not change.
    /// </summary>
    [DataContract]
    public enum EUserProductStatus
    {
        [EnumMember]
        NotBuy =1,
        [EnumMember]
        Bought = 2,
        [EnumMember]
        Expired = 3
    }

    /// <summary>
    /// This enum has no DataContract attribute, and 3 is not used. Unknow is the default for an
    /// unset field.
    /// </summary>
    public enum EPlatformType
    {
        Unknow = 0, //未知的应用程序
        MemoryKingWord = 1,//记忆之王
        MemoryKingIntegrated = 2,//记忆之王我爱学外语
        MemoryKingSwbdts = 4,//双语本单词听写
        MemoryKingGrammar = 5,//语法之王
        MemoryKingMobileForAndroid = 6,//记忆之王安卓版
        MemoryKingPlatform = 7,//记忆之王平台
    }

    [DataContract]
    public enum EVersion
    {
        /// <summary>
        /// 0 is the default of an unset field, so NoReached also covers "never assigned".
        /// </summary>
        [EnumMember]
        NoReached = 0,
        [EnumMember]
        None =1,
        [EnumMember]
        Update =2,
        [EnumMember]
        Add=3,
        [EnumMember]
        Delete = 4,
    }
    [DataContract]
    public enum EProductStatus
    {
        [EnumMember]
        Developing = 1,
        [EnumMember]
        Online = 2,
        [EnumMember]
        UnOnline = 3,
    }

    [DataContract]
    public enum EProductDownloadMode
    {
        [EnumMember]
        DirectDownload = 1,
        [EnumMember]
        DownloadFromWeb = 2,
    }
    [DataContract]
    public enum EProductAppType
    {
        [EnumMember]
        PC= 1,
        [EnumMember]
        Mobile = 2,
    }

    [DataContract]
    public enum EBookVersionType
    {
        [EnumMember]
        Professional =1,
        [EnumMember]
        Basic = 2,
    }

    [DataContract]
    public enum EMemoryKingAppInstallStatus
    {
        [EnumMember]
        Uninstall =1,
        [EnumMember]
        Installed = 2,
        [EnumMember]
        InstalledNeedUpdate = 3,
    }

    [DataContract]
    public enum EMemoryKingAppDevelopStatus
    { 
        [EnumMember]
        Developing = 1,
        [EnumMember]
        Online = 2,
    }

    [DataContract]
    public enum EUserDynamicType
    {
        [EnumMember]
        Text = 1,
        [EnumMember]
        Link = 2,
        [EnumMember]
        SpreadLink = 3
    }

    [DataContract]
    public enum ELoginResult
    {
        /// <summary>
        /// Success is 0, so an unset result reads as success.
        /// </summary>
        [EnumMember]
        Success = 0,
        [EnumMember]
        UsernameOrPasswordError = 1,
        [EnumMember]
        EAccountStatusEnum_Disabled = 2,
        [EnumMember]
        UnknowError = 3,
        [EnumMember]
        ESystemStatus_Maintenance = 4,
        [EnumMember]
        ESystemStatus_Stop = 5,
        [EnumMember]
        EAccountStatusEnum_NotValidate = 6,
        [EnumMember]
        Email_UnValidated = 7,
        /// <summary>
        /// This is the newest code. Older peers that lack it cannot deserialize it.
        /// </summary>
        [EnumMember]
         LoginOtherDevice = 8,
    }
}
