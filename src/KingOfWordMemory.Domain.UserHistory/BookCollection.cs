/*
 * Holds a persisted pairing of a numeric collection id and a book identity string, raising
 * PropertyChanged through OnPropertyChanged whenever either setter actually changes its value.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess;
using KingOfWordMemory.Domain;

namespace KingOfWordMemory.Domain.UserHistory
{
    [Persistent()]
    public partial class BookCollection: INotifyPropertyChanged
    {
        private int _bookCollectionId;
        private string _bookIdentity;

        public virtual int BookCollectionId
        {
             get
             {
                 return _bookCollectionId;
             }
             set
             {
                 // An equal value skips both the assignment and the event, so reassigning the same
                 // id notifies no listener.
                 if (_bookCollectionId != value)
                 {
                     _bookCollectionId = value;
                     OnPropertyChanged("BookCollectionId");
                 }
             }
        }

        public virtual string BookIdentity
        {
             get
             {
                 return _bookIdentity;
             }
             set
             {
                 // String != compares content rather than reference, so assigning an equal string,
                 // or null over null, raises nothing.
                 if (_bookIdentity != value)
                 {
                     _bookIdentity = value;
                     OnPropertyChanged("BookIdentity");
                 }
             }
        }



        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event field is null and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
