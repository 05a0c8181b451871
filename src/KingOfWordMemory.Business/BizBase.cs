using KingOfWordMemory.Business.Core;
using System.Runtime.CompilerServices;

namespace KingOfWordMemory.Business
{
    /// <summary>
    /// Abstract base for the business classes in this assembly; it layers a BizContext accessor
    /// over Core.BizBase.
    /// </summary>
    public abstract partial class BizBase : Core.BizBase
    {
        // BC, the constructor and RefreshDb are declared once, in BizBase.Integrated.cs.
    }
}
