/*
 * Declares two Prism pub/sub event types that publishers and subscribers share through an event
 * aggregator, each carrying a CustomConnectionBase payload.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

using Prism.Events;

namespace TelreTra.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel
{
    public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }

    public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase>
    {
    }
}
