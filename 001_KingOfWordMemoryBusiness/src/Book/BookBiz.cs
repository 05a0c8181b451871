using KingOfWordMemory.Common.Core;
using KingOfWordMemory.DataContract;
using KingOfWordMemory.Domain.Book;
using KingOfWordMemory.Domain.Dictionary;
using KingOfWordMemory.Domain.Entity;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

namespace KingOfWordMemory.Business.Book
{
    /// <summary>
    /// 词书
    /// 主要定位：用户已经拥有的词书（包含赠送），如果还没有拥有仅是预览性质的词书，在Biz.Preview层中定义和实现。 
    /// </summary>
    public partial class BookBiz : BookBizBase
    {
        /// <summary>
        /// 清除Book.db的数据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void ClearDb()
        {
        }

        /// <summary>
        /// Helper for running Book.db in its fast read/write mode; SetBookSqliteFastModeHelper
        /// enters that mode.
        /// </summary>
        private SqliteFastModeHelper BookSqliteFastModeHelper
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// 使Book数据库进入循环读写模式
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetBookSqliteFastModeHelper()
        {
        }

        /// <summary>
        /// 更新Task.db的词书简要信息(因为Task.db中是有存储词书简要信息动作的,所以基础词书在解析时通过本方法更新)
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal void UpdateBookDb(DataContract.BookDb bookDb)
        {
        }

        /// <summary>
        /// 取得单元列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<UnitEx> GetUnits(string bookIdentitiy, bool isBought, bool isBoughtBaseVersion)
        {
            // isBought and isBoughtBaseVersion are passed separately because the full book and its
            // base version can be owned independently.
            return null;
        }

        /// <summary>
        /// Imports one unit record from a BookDb contract into the book database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportBookDbUnit(DataContract.BookDb.Unit x)
        {
        }

        /// <summary>
        /// Checks whether the database file for the given book identity is present before it is
        /// used.
        /// </summary>
        private bool CheckBookDbExist(string bookIdentitiy)
        {
            return true;
        }

        /// <summary>
        /// 获取单元下词条
        /// 为UI产生三个实体
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<Word> GetUnitWordsForUi(int unitId)
        {
            // Takes an int unit id, while GetUnitWords takes a long one; callers must convert
            // where the two meet.
            return null;
        }

        /// <summary>
        /// 获取单元下词条
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<UnitWord> GetUnitWords(long unitId)
        {
            // Returns the raw UnitWord rows, unlike GetUnitWordsForUi, which returns Word entities
            // for display.
            return null;
        }

        /// <summary>
        /// Imports one UnitWord record from a BookDb contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ImportBookDbUnitWord(DataContract.BookDb.UnitWord x)
        {
        }

        /// <summary>
        /// 取得单元简要信息,如：14年2月 NEST 21U
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetUnitInfo(int unitId)
        {
            // The result is a short display string in the form shown in the summary above.
            return null;
        }

        /// <summary>
        /// Per-item callback for a UnitWord; static, so it touches no instance state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessUnitWord(UnitWord x)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void ProcessUnitWordDetail(UnitWord x)
        {
        }

        /// <summary>
        /// Projection used to pick a text value from a UnitWord.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SelectUnitWordText(UnitWord x)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void UpdateUnitWordState(UnitWord x)
        {
        }

        /// <summary>
        /// Projection used to pick the word name from a UnitWord.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SelectUnitWordName(UnitWord x)
        {
            return null;
        }

        /// <summary>
        /// 取得每个词书的价值,注意排序
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BookPriceInfo> BookPriceInfos()
        {
            // Callers may rely on the order of this list, as the summary warns.
            return null;
        }

        /// <summary>
        /// 使用余额购买
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookUseBalance(string bookIdentity)
        {
            // Pays with balance only; the identity names the book being bought.
            return null;
        }

        /// <summary>
        /// 使用组合支付购买词书
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookUseIntegrated(string bookIdentity, decimal usedBalance, decimal usedMemoryCoin)
        {
            // usedBalance and usedMemoryCoin are the two shares of one mixed payment.
            return null;
        }

        /// <summary>
        /// 单独购买基础版本词书使用组合支付
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookBaseVersionUseIntegrated(string bookIdentity, decimal usedBalance, decimal usedMemoryCoin)
        {
            // Same split as BuyBookUseIntegrated, but buys only the base version of the book.
            return null;
        }

        /// <summary>
        /// Looks up the extended unit for a long unit id.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal UnitEx GetUnitEx(long unitId)
        {
            return null;
        }

        /// <summary>
        /// Tells whether the flash content for this word name may be opened.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool CheckFlashCanAccess(string wordName)
        {
            return true;
        }

        /// <summary>
        /// Projection that picks the value out of a string pair.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SelectPairValue(StringPair<string, string> x)
        {
            return null;
        }

        /// <summary>
        /// 获得
        /// 词书封面图
        /// 这是一个特别的方法(因为Book.db和封面图是分离的),由此方法实现预览词书时，直接弹出封面图给用户看词书内容
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public byte[] GetBookImageBytes()
        {
            // Takes no book identity, so it works on whichever book database is currently set.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Word> GetWordsOfUnit(int unitId)
        {
            return null;
        }

        /// <summary>
        /// Private holder for state kept while a book is synced.
        /// </summary>
        private sealed class BookSyncState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookSyncState()
                : base()
            {
            }
        }

        /// <summary>
        /// 单独购买基础词书使用金币（大咖币）
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public BuyBookResult BuyBookBaseVersionUseMemoryCoin(string bookIdentity)
        {
            // Buys only the base version, paying with memory coins alone.
            return null;
        }

        /// <summary>
        /// Private holder for state kept while a book is queried.
        /// </summary>
        private sealed class BookQueryState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookQueryState()
                : base()
            {
            }
        }

        /// <summary>
        /// 取得所有的单词
        /// 淘词记利用此方法填充淘词记TasteBook
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Word> GetWords()
        {
            // Returns every word in the current book; used to fill a TasteBook.
            return null;
        }

        /// <summary>
        /// 获得免费体验的单词
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ObservableCollection<Word> GetFreeTrySeeWords()
        {
            // Returns the words a user may try out before buying.
            return null;
        }

        /// <summary>
        /// Processes TasteBook items one at a time.
        /// </summary>
        private sealed class TasteBookHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public TasteBookHandler()
                : base()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void HandleTasteBook(TasteBook x)
            {
            }
        }

        /// <summary>
        /// Task定制词书内使用的
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal List<Unit> GetUnits(string bookIdentity)
        {
            // Internal overload keyed only by book identity, returning plain Unit rows rather than
            // UnitEx.
            return null;
        }

        /// <summary>
        /// Checks a word by name against the book tied to a study plan.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckWordExistBookByWordNameAndPlanIdentity(string wordName, string planIdentity)
        {
            return true;
        }

        /// <summary>
        /// Same check as above, but keyed directly by book identity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool CheckWordExistBookByWordNameAndBookIdentity(string wordName, string bookIdentity)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private List<string> GetAllWordName()
        {
            return null;
        }

        /// <summary>
        /// Returns book information for a plan as a string; GetBookByPlanIdentity returns the
        /// entity.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetBookInfoByPlanIdentity(string planIdentity)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Domain.Dictionary.Book GetBookByPlanIdentity(string planIdentity)
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public BookBiz()
            : base()
        {
        }

        /// <summary>
        /// Updates UnitEx items; its nested PlanFilter selects the related plans.
        /// </summary>
        private sealed class UnitExUpdater
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UnitExUpdater()
                : base()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void UpdateUnitEx(UnitEx x)
            {
            }

            internal sealed class PlanFilter
            {
                [MethodImpl(MethodImplOptions.NoInlining)]
                public PlanFilter()
                    : base()
                {
                }

                /// <summary>
                /// Predicate that tells whether a plan matches.
                /// </summary>
                [MethodImpl(MethodImplOptions.NoInlining)]
                public bool MatchPlan(Domain.UserHistory.Plan m)
                {
                    return true;
                }
            }
        }

        /// <summary>
        /// Processes UnitWord items one at a time.
        /// </summary>
        private sealed class UnitWordHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public UnitWordHandler()
                : base()
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void HandleUnitWord(UnitWord x)
            {
            }
        }

        private sealed class BookStateHolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookStateHolder()
                : base()
            {
            }
        }

        private sealed class BookReadState
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            public BookReadState()
                : base()
            {
            }
        }
    }
}
