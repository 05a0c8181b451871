using System;

namespace KingOfWordMemory.Domain.Application
{
    public class LoginHistory : EntityBase
    {
        private long _LoginHistoryId;
        private string _Username;
        private string _Password;
        private Nullable<bool> _Remember;

        public long LoginHistoryId
        {
            get { return _LoginHistoryId; }
            set
            {
                _LoginHistoryId = value;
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

        public Nullable<bool> Remember
        {
            get { return _Remember; }
            set
            {
                _Remember = value;
                OnPropertyChanged("Remember");
            }
        }
    }
}
