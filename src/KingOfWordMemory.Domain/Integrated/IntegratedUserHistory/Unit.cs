/*
 * Describes one unit of a word book in user history: its name, identity, owning book identity,
 * version number and modification flag. UnitEx derives from this class. Its plan lookup matches
 * plans by the UnitIdentity held here.
 */
using System;

namespace KingOfWordMemory.Domain.Integrated.IntegratedUserHistory
{
    public class Unit : EntityBase
    {
        /// <summary>
        /// Starts true, so a freshly built unit counts as modified until a caller clears the flag.
        /// Setting the other properties never changes it.
        /// </summary>
        private bool _IsModified = true;

        /// <summary>
        /// Starts at 0. Nothing here raises it when the name or the identities change.
        /// </summary>
        private int _Version;
        private string _UnitName;
        private string _UnitIdentity;
        private string _BookIdentity;

        /// <summary>
        /// 单元修改标识
        /// </summary>
        public bool IsModified
        {
            get
            {
                return _IsModified;
            }
            set
            {
                _IsModified = value;
            }
        }

        /// <summary>
        /// 版本号
        /// </summary>
        public int Version
        {
            get
            {
                return this._Version;
            }
            set
            {
                this._Version = value;
            }
        }

        /// <summary>
        /// 单元名称
        /// </summary>
        public string UnitName
        {
            get
            {
                return this._UnitName;
            }
            set
            {
                this._UnitName = value;
            }
        }

        /// <summary>
        /// 单元标识
        /// </summary>
        public string UnitIdentity
        {
            get
            {
                return this._UnitIdentity;
            }
            set
            {
                this._UnitIdentity = value;
            }
        }

        /// <summary>
        /// 词书标识
        /// </summary>
        public string BookIdentity
        {
            get
            {
                return this._BookIdentity;
            }
            set
            {
                this._BookIdentity = value;
            }
        }
    }
}
