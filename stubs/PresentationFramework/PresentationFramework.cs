// Stand-in for WPF's PresentationFramework, which Mono does not have. Under Mono, a WCF client built
// from a named endpoint (the integrated service's) finds its contract by reading every type of every
// loaded assembly, and Mono cannot load a type whose base type or field type it cannot find; the
// image search window's types (KingOfWordMemory.ImageSearcher) derive from and hold the WPF types
// below. This assembly gives Mono those type names only, so those types load; it draws nothing. It
// is copied beside the tests at run time only (the code compiles against the real WPF), and on
// Windows the real PresentationFramework from the GAC is loaded instead.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public class Window
    {
    }
}

namespace System.Windows.Controls
{
    public class Grid
    {
    }
}

namespace System.Windows.Markup
{
    public interface IStyleConnector
    {
        void Connect(int connectionId, object target);
    }
}
