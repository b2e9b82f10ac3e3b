// Stand-in for the outside event aggregator library: the base of an event that carries a payload.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
