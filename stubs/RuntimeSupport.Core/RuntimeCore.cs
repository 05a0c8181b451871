// Stand-in for the protection runtime's RuntimeCore (RuntimeSupport.Core), which the
// DataContract assembly's bootstrap code calls. It is not the protection runtime: it decodes
// nothing and hands back no plain text, only what it was given.
namespace RuntimeSupport.Core
{
    public static class RuntimeCore
    {
        /// <summary>
        /// Nothing to set up: the stand-in holds no state.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// Gives back the index it was asked for; no hidden string is looked up.
        /// </summary>
        public static string GetString(int index)
        {
            return index.ToString();
        }

        /// <summary>
        /// Gives back the bytes it was given, untransformed.
        /// </summary>
        public static byte[] TransformBytes(byte[] data)
        {
            return data;
        }
    }
}
