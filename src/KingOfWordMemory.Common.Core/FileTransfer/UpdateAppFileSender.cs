/*
 * Wraps an UpdateAppFile for sending by storing it in the inherited TransferFile; the constructor
 * is the only member.
 */
#define CODE_ANALYSIS
namespace KingOfWordMemory.Common.FileTransfer
{
    using KingOfWordMemory.DataContract;
    using System.Runtime.CompilerServices;
    
    public class UpdateAppFileSender : FileSenderBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UpdateAppFileSender(UpdateAppFile updateFile)
        {
            TransferFile = updateFile;
        }
    }
}
