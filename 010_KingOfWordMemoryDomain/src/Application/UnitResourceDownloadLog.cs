namespace KingOfWordMemory.Domain.Application
{
    public class UnitResourceDownloadLog : EntityBase
    {
        private long _Id;
        private long _UnitId;

        public long Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                OnPropertyChanged("Id");
            }
        }

        public long UnitId
        {
            get { return _UnitId; }
            set
            {
                _UnitId = value;
                OnPropertyChanged("UnitId");
            }
        }
    }
}
