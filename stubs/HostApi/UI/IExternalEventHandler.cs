// Stand-in for the host program's API: the work an external event hands to the host, run with the running application.
namespace Autodesk.Revit.UI
{
    public interface IExternalEventHandler
    {
        void Execute(UIApplication app);
    }
}
