/*
 * Pairs a category identity with a grade identity, both plain settable strings.
 */
using System;

namespace KingOfWordMemory.Domain.Entity
{
    public class BookCenterTreeViewModelData
    {
        public String CategoryIdentity { get; set; }

        public String GradeIdentity { get; set; }
    }
}
