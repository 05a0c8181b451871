/*
 * Holds the name and book grade used as query inputs. Both stay null until set.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public partial class BookQueryParameter
    {
        private string _Name;
        /// <summary>
        /// 年级本或单元名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        /// <summary>
        /// A plain string with no format check; whatever the caller stores is passed on as is.
        /// </summary>
        private string _BookGrade;
        public string BookGrade
        {
            get { return _BookGrade; }
            set { _BookGrade = value; }
        }
    }
}
