// Stand-in for WPF's PresentationCore, which Mono does not have. Entity Framework reads every type
// of the KingOfWordMemory.Domain assembly (its contexts live there), and Mono cannot load a type
// whose fields are of a type it cannot find; the Domain's UI entities have fields of the WPF types
// below. This assembly gives Mono those type names only, so the Domain's types load and its
// contexts work; it draws nothing. It is copied beside the assemblies at run time only (the code
// compiles against the real WPF), and on Windows the real PresentationCore from the GAC is loaded
// instead.
[assembly: System.Reflection.AssemblyVersion("4.0.0.0")]

namespace System.Windows
{
    public enum Visibility
    {
        Visible = 0,
        Hidden = 1,
        Collapsed = 2,
    }
}

namespace System.Windows.Media
{
    public struct Color
    {
    }

    public abstract class ImageSource
    {
    }

    public abstract class Brush
    {
    }

    public sealed class SolidColorBrush : Brush
    {
    }
}
