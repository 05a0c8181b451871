namespace KingOfWordMemory.Domain.Entity
{
    /// <summary>
    /// A new result reports success until Result is set false.
    /// </summary>
    public class AddNewPlanResult
    {
        /// <summary>
        /// Defaults to true, so callers must set false explicitly on failure.
        /// </summary>
        private bool _Result = true;
        /// <summary>
        /// 操作是否成功
        /// </summary>
        public bool Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private string _Info;
        /// <summary>
        /// 当操作不成功则返回操作信息
        /// </summary>
        public string Info
        {
            get { return _Info; }
            set { _Info = value; }
        }
    }
}
