/*
 * Holds the outcome of adding a plan: a success flag, a message for failure, and the new plan's
 * identity and name. IsSucceed and ErrorMessage read and write the same backing fields as Result
 * and Info, so setting either name changes both.
 */
namespace KingOfWordMemory.Domain.Entity
{
    public class AddNewPlanResult
    {
        /// <summary>
        /// Starts true, so a fresh instance reports success until something sets it false.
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

        #region 新计划（UserHistoryBiz.AddNewPlan）
        /// <summary>
        /// 操作是否成功，即 Result
        /// </summary>
        public bool IsSucceed
        {
            get { return Result; }
            set { Result = value; }
        }

        /// <summary>
        /// 不成功时的信息，即 Info
        /// </summary>
        public string ErrorMessage
        {
            get { return Info; }
            set { Info = value; }
        }

        public string PlanIdentity { get; set; }
        public string PlanName { get; set; }
        #endregion
    }
}
