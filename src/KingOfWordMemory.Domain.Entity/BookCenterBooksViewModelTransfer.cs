/*
 * Holds the inputs of a book center book search as settable properties, with no validation or
 * defaults.
 */
using System;

namespace KingOfWordMemory.Domain.Entity
{
    public class BookCenterBooksViewModelTransfer
    {
        public String SearchKeyWord { get; set; }

        public EBookCenterSearchMode BookCenterSearchMode { get; set; }

        public Boolean CmdMode { get; set; }

        public String CategoryIdentity { get; set; }
    }
}
