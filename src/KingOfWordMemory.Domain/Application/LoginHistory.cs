using System;

namespace KingOfWordMemory.Domain.Application
{
    /// <summary>
    /// Login record for one user. Every setter raises PropertyChanged, even when the new value
    /// equals the old one.
    /// </summary>
    public class LoginHistory : EntityBase
    {
        private long _LoginHistoryId;
        private string _Username;
        private string _Password;
        private Nullable<bool> _Remember;
        private int _UserId;
        private Nullable<DateTime> _LastLoginDate;
        private string _LastLoginIp;
        private Nullable<bool> _AutoLogin;

        public long LoginHistoryId
        {
            get { return _LoginHistoryId; }
            set
            {
                _LoginHistoryId = value;
                // The name passed must match the property name exactly, or listeners bound to this
                // property never hear the change.
                OnPropertyChanged("LoginHistoryId");
            }
        }

        public string Username
        {
            get { return _Username; }
            set
            {
                _Username = value;
                OnPropertyChanged("Username");
            }
        }

        public string Password
        {
            get { return _Password; }
            set
            {
                _Password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// Nullable, so null is a third state separate from false, and listeners must handle it.
        /// </summary>
        public Nullable<bool> Remember
        {
            get { return _Remember; }
            set
            {
                _Remember = value;
                OnPropertyChanged("Remember");
            }
        }

        public int UserId
        {
            get { return _UserId; }
            set
            {
                _UserId = value;
                OnPropertyChanged("UserId");
            }
        }

        public Nullable<DateTime> LastLoginDate
        {
            get { return _LastLoginDate; }
            set
            {
                _LastLoginDate = value;
                OnPropertyChanged("LastLoginDate");
            }
        }

        public string LastLoginIp
        {
            get { return _LastLoginIp; }
            set
            {
                _LastLoginIp = value;
                OnPropertyChanged("LastLoginIp");
            }
        }

        /// <summary>
        /// Nullable like Remember, so null is distinct from false.
        /// </summary>
        public Nullable<bool> AutoLogin
        {
            get { return _AutoLogin; }
            set
            {
                _AutoLogin = value;
                OnPropertyChanged("AutoLogin");
            }
        }
    }
}
