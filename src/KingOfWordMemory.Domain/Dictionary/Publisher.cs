using System;

namespace KingOfWordMemory.Domain.Dictionary
{
    /// <summary>
    /// 单词发行者（出版社）；词书通过 PublisherIdentity 关联。
    /// </summary>
    public class Publisher : EntityBase
    {
        private String _PublisherIdentity;
        public String PublisherIdentity
        { get { return _PublisherIdentity; } set { _PublisherIdentity = value; } }
        private String _Name;
        public String Name
        { get { return _Name; } set { _Name = value; } }
        private String _Remark;
        public String Remark
        { get { return _Remark; } set { _Remark = value; } }
        private Int64 _OrderNumber;
        public Int64 OrderNumber
        { get { return _OrderNumber; } set { _OrderNumber = value; } }
        private Int64 _Version;
        public Int64 Version
        { get { return _Version; } set { _Version = value; } }
    }
}
