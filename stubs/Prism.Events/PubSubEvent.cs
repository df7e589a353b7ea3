// Stand-in for Prism.Events: the base of events that carry a payload; the suite only derives
// its event types from it.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
