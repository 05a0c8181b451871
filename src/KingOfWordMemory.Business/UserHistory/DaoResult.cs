using System;

namespace KingOfWordMemory.Business.UserHistory
{
    /// <summary>
    /// 查找的结果
    /// </summary>
    public class DaoResult<T> where T : class
    {
        public DaoResult(T result)
        {
            Result = result;
        }

        public T Result { get; private set; }

        public T GetResult()
        {
            return Result;
        }

        /// <summary>
        /// 找到时执行 action（通常修改 Result）
        /// </summary>
        public T GetResult(Action action)
        {
            // The action runs only when Result is non-null, so a lookup that finds nothing returns
            // null and has no side effects.
            if (Result != null)
            {
                action();
            }

            return Result;
        }
    }
}
