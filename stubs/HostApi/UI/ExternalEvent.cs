// Stand-in for the host program's API: an event through which a modeless window hands work to the host.
namespace Autodesk.Revit.UI
{
    public class ExternalEvent
    {
        private readonly IExternalEventHandler _handler;

        private ExternalEvent(IExternalEventHandler handler)
        {
            _handler = handler;
        }

        public static ExternalEvent Create(IExternalEventHandler handler) => new ExternalEvent(handler);

        /// <summary>The stand-in host is never busy: it calls the handler at once, with the running application.</summary>
        public ExternalEventRequest Raise()
        {
            _handler.Execute(UIApplication.Running);
            return ExternalEventRequest.Accepted;
        }
    }
}
