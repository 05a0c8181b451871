/*
 * Bundles an entrance type with a book center parameter, both freely settable.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class BookCenterViewModelTransfer
    {
        public EBookCenterEntranceType EntranceType { get; set; }

        public BookCenterParameter BookCenterParameter { get; set; }

    }
}
