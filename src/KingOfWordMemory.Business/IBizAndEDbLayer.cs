/*
 * Defines a database-refresh contract and an enum of data-access layers.
 */
namespace KingOfWordMemory.Business
{
  public interface IBiz
  {
    /// <summary>
    /// 刷新当前数据库。
    /// </summary>
    void RefreshDb();
  }
}
namespace KingOfWordMemory.Business
{
    public enum EDbLayer
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0 names no member.
        /// </summary>
        OpenAccess=1,
        LinqToSQLite,
        EntityFramework
    }
    
}
