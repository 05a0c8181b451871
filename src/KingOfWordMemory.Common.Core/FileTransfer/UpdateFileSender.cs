/*
 * Does the same for an UpdateFile: the constructor assigns its argument to the inherited
 * TransferFile, and the class adds nothing else.
 */
#define CODE_ANALYSIS
namespace KingOfWordMemory.Common.FileTransfer
{
    using KingOfWordMemory.DataContract;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// The update file sender.
    /// </summary>
    public class UpdateFileSender : FileSenderBase
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public UpdateFileSender(UpdateFile updateFile)
        {
            TransferFile = updateFile;
        }
    }
}
