// Stand-in for WPF's WindowsFormsIntegration, which Mono does not have: the name of the type that the
// image search window holds in a field, so Mono can load that window's type (see
// stubs/PresentationFramework). It hosts nothing; it is copied beside the tests at run time only,
// and on Windows the real one from the GAC is loaded instead.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows.Forms.Integration
{
    public class WindowsFormsHost
    {
    }
}
