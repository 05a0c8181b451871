/*
 * Holds a question's title, answer and identities, plus a version number and a modified flag; each
 * property reads and writes its own private field with no checks.
 */
using System;

namespace KingOfWordMemory.Domain.Integrated.IntegratedUserHistory
{
    public class Question : EntityBase
    {
        #region Fields

        /// <summary>
        /// No setter raises this flag, so code that changes a property must set it itself to mark
        /// the entity as modified.
        /// </summary>
        private bool _IsModified;
        /// <summary>
        /// This Version is a 32-bit integer, while QuestionBase keeps its Version as long.
        /// </summary>
        private Int32 _Version;
        private string _Answer;
        private string _Title;
        private string _QuestionIdentity;
        private string _UnitIdentity;

        #endregion

        #region Properties

        public bool IsModified
        {
            get { return this._IsModified; }
            set { this._IsModified = value; }
        }

        public Int32 Version
        {
            get { return this._Version; }
            set { this._Version = value; }
        }

        public string Answer
        {
            get { return this._Answer; }
            set { this._Answer = value; }
        }

        public string Title
        {
            get { return this._Title; }
            set { this._Title = value; }
        }

        public string QuestionIdentity
        {
            get { return this._QuestionIdentity; }
            set { this._QuestionIdentity = value; }
        }

        public string UnitIdentity
        {
            get { return this._UnitIdentity; }
            set { this._UnitIdentity = value; }
        }
        #endregion
    }
}
