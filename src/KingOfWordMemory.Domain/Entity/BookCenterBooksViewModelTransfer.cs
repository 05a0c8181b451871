/*
 * Carries one grade name between screens; it stays null until Grade is set.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class BookCenterBooksViewModelTransfer
    {
        private string _Grade;
        /// <summary>
        /// 年级名称
        /// </summary>
        public string Grade
        {
            get { return _Grade; }
            set { _Grade = value; }
        }
    }
}
