/*
 * Describes one chunk of a file by its start offset and length.
 */
namespace KingOfWordMemory.Common.FileTransfer
{
    public class FileTrunkOffset
    {
        public int Offset { get; set; }
        public int TrunkLength { get; set; }
    }
}
