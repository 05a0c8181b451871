/*
 * Bundles how the book center was entered with an optional search parameter.
 */
namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// 用于传递参数
    /// </summary>
    public class BookCenterViewModelTransfer
    {
        /// <summary>
        /// Defaults to EBookCenterEntranceType.Default, so a transfer built without setting an
        /// entrance still has a defined entry type.
        /// </summary>
        private EBookCenterEntranceType _EntranceType = EBookCenterEntranceType.Default;
        /// <summary>
        /// 进入教材中心的入口
        /// </summary>
        public EBookCenterEntranceType EntranceType
        {
            get { return _EntranceType; }
            set { _EntranceType = value; }
        }

        /// <summary>
        /// Stays null until set, so readers must handle a transfer that carries only an entrance
        /// type.
        /// </summary>
        private BookCenterParameter _BookCenterParameter;
        /// <summary>
        /// 用于传递用户搜索参数
        /// </summary>
        public BookCenterParameter BookCenterParameter
        {
            get { return _BookCenterParameter; }
            set { _BookCenterParameter = value; }
        }
    }
}
