namespace KingOfWordMemory.Common.FileTransfer
{
    /// <summary>
    /// Base of the update file senders.
    /// </summary>
    public abstract class FileSenderBase
    {
    }
}
