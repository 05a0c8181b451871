/*
 * Declares no data members, so serializing it carries no fields.
 */
using System.Runtime.Serialization;

namespace KingOfWordMemory.DataContract {
    [DataContract]
    public class UpdateBook {
        public UpdateBook() { }
    }
}
