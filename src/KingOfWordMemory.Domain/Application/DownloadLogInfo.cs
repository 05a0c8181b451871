namespace KingOfWordMemory.Domain.Application
{
    /// <summary>
    /// 资源下载日志的一条明细，属于一条 UnitResourceDownloadLog
    /// </summary>
    public class DownloadLogInfo : EntityBase
    {
        private long _Id;

        public long Id
        {
            get { return _Id; }
            set
            {
                // Raises the event even when the value is unchanged.
                _Id = value;
                OnPropertyChanged("Id");
            }
        }
    }
}
