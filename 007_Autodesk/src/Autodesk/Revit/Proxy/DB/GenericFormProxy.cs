/*
 * Gives GenericFormProxy a typed accessor that returns the native GenSweep pointer obtained from
 * getGenSweep.
 */
using System.Runtime.CompilerServices;
using Autodesk.Revit.Proxy;
using Exceptions = Autodesk.Revit.Proxy.Exceptions;
namespace Autodesk.Revit.Proxy.DB
{
    internal partial class GenericFormProxy : CombinableElementProxy
    {
        internal unsafe global::GenSweep* getNativeObjectAsGenSweep()
        {
            return getGenSweep();
        }
    }
}
