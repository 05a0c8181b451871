// Stand-in for the hidden-string lookup of MachineCodeHelper. The original decodes the strings it
// hides (WMI class and property names, formats) from data that is not in the code; this stand-in
// decodes nothing and hands back the index it was given, so WMI queries fall back to new GUIDs.
namespace KingOfWordMemory.Common.Core
{
    using System.Runtime.CompilerServices;

    public partial class MachineCodeHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string I(int index)
        {
            return index.ToString();
        }
    }
}
