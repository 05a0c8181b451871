// Stand-in for the Telerik OpenAccess ORM (not served): the settings objects the OpenAccess data
// layer (Domain.Book, Domain.Dictionary, Domain.UserHistory) builds for its contexts.
// The in-memory stand-in keeps them as given; it has no database backend to apply them to.
namespace Telerik.OpenAccess
{
    /// <summary>
    /// How much the runtime logs.
    /// </summary>
    public enum LoggingLevel
    {
        None,
        Normal
    }

    /// <summary>
    /// Backend settings handed to a context: which database, which ADO.NET provider, logging and
    /// runtime limits.
    /// </summary>
    public class BackendConfiguration
    {
        private readonly LoggingConfiguration logging = new LoggingConfiguration();
        private readonly RuntimeConfiguration runtime = new RuntimeConfiguration();

        public string Backend { get; set; }

        public string ProviderName { get; set; }

        public LoggingConfiguration Logging
        {
            get { return this.logging; }
        }

        public RuntimeConfiguration Runtime
        {
            get { return this.runtime; }
        }

        public class LoggingConfiguration
        {
            public LoggingLevel LogEvents { get; set; }

            public bool LogEventsToTrace { get; set; }

            public bool StackTrace { get; set; }

            public int EventStoreCapacity { get; set; }

            public int MetricStoreCapacity { get; set; }

            /// <summary>
            /// Milliseconds between metric snapshots; 0 takes none.
            /// </summary>
            public int MetricStoreSnapshotInterval { get; set; }
        }

        public class RuntimeConfiguration
        {
            public int LockTimeoutMSec { get; set; }

            public int CommandTimeout { get; set; }
        }
    }

    /// <summary>
    /// Marks a class as persistent.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public sealed class PersistentAttribute : System.Attribute
    {
    }
}

namespace Telerik.OpenAccess.Exceptions
{
    /// <summary>
    /// Thrown by GetObjectByKey when no stored object has the key.
    /// </summary>
    public class ObjectNotFoundException : System.Exception
    {
        public ObjectNotFoundException(string message) : base(message)
        {
        }
    }
}

// The contexts import these namespaces but use nothing from them; one internal type keeps each
// namespace present in this assembly.
namespace Telerik.OpenAccess.Query
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.OpenAccess.FetchOptimization
{
    internal static class NamespaceMarker
    {
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
    internal static class NamespaceMarker
    {
    }
}
