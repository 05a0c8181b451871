namespace KingOfWordMemory.Domain.Application
{
    /// <summary>
    /// 软件版本记录，资源下载日志引用它
    /// </summary>
    public class SoftVersionInfo : EntityBase
    {
        private long _Id;

        public long Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                // The name passed must match the property exactly, or bound views will not
                // refresh.
                OnPropertyChanged("Id");
            }
        }
    }
}
