namespace KingOfWordMemory.Domain.Core.Constant
{
    public class Const
    {
        public const string OperationSecurityKey = "<OPERATION_SECURITY_KEY>";
        public const string ApiProviderEncryptKey = "<API_PROVIDER_ENCRYPT_KEY>";
        public const string HomeSiteSsoEncryptKey = "<HOME_SITE_SSO_ENCRYPT_KEY>";

        /// <summary>
        /// Command identifier whose value is exactly its own name.
        /// </summary>
        public const string ResizeWindowCommand = "ResizeWindowCommand";
    }
}
