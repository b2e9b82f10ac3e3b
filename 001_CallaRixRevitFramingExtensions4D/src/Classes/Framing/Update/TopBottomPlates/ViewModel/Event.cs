/*
 * Two Prism pub/sub events carry a CustomConnectionBase payload; their empty bodies leave
 * publishing and subscribing to PubSubEvent.
 */
namespace CallaRix.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.ViewModel;

using CallaRix.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

using Prism.Events;

public class TopCoverBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> { }
public class BottomPadBlockItemsAddedOrRemovedEvent : PubSubEvent<CustomConnectionBase> { }
