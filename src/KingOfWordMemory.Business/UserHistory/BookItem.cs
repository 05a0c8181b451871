namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 书目中的一本书（词典库 Book 的标识与书名）
    /// </summary>
    public class BookItem
    {
        public string Identity { get; set; }
        public string BookName { get; set; }
    }
}
