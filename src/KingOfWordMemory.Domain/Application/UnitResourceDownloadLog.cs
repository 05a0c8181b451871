using System.Collections.Generic;

namespace KingOfWordMemory.Domain.Application
{
    /// <summary>
    /// Download log for one unit, tied to a version record and holding its download details.
    /// </summary>
    public class UnitResourceDownloadLog : EntityBase
    {
        private long _Id;
        private long _UnitId;
        private long _SoftVersionInfoId;
        /// <summary>
        /// Starts as an empty list so a new log can take details without a null check.
        /// </summary>
        private ICollection<DownloadLogInfo> _DownloadLogInfo = new List<DownloadLogInfo>();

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

        /// <summary>
        /// 所属版本记录的主键（必填关系的外键；新日志未指定版本时为 0）
        /// </summary>
        public long SoftVersionInfoId
        {
            get { return _SoftVersionInfoId; }
            set
            {
                _SoftVersionInfoId = value;
                OnPropertyChanged("SoftVersionInfoId");
            }
        }

        /// <summary>
        /// 所属版本记录
        /// </summary>
        public virtual SoftVersionInfo SoftVersionInfo { get; set; }

        /// <summary>
        /// 本日志的下载明细（virtual：首次读取时从数据库加载）
        /// </summary>
        public virtual ICollection<DownloadLogInfo> DownloadLogInfo
        {
            get { return _DownloadLogInfo; }
            // Replaces the whole collection. Null is accepted, and the getter then returns null.
            set { _DownloadLogInfo = value; }
        }
    }
}
