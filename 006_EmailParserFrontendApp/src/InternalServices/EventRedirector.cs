/*
 * Keeps one static list of handler subscriptions and calls the matching handlers when a backend
 * event is fed in. Each entry holds an item id, where -1 means no single item, an optional event
 * type, and the handler. The subscribe methods skip adding an entry when the same key and handler
 * already exist. FeedWithEvent then runs three passes: item matches, then all-items entries, then
 * type matches.
 */
using EmailParserFrontendApp.ApiClient.Model;

using System;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserFrontendApp.InternalServices
{
	/// <summary>
	/// Passes backend events on to the handlers that subscribed to them,
	/// by item, for all items, or by event type.
	/// </summary>
	public static class EventRedirector
	{
		/// <summary>
		/// Item2 is null for item and all-items entries; only type entries set it.
		/// </summary>
		private static List<Tuple<
			int,
			EventType?, 
			BackendEventReceivedHandler
			>> list_of_handlers = new List<Tuple<int, EventType?, BackendEventReceivedHandler>>();

		public delegate void BackendEventReceivedHandler(Event e);

		public static void SubscribeToEventForThisEPItem(BackendEventReceivedHandler event_handler, int item_id)
		{
			// The check stops the same handler being stored, and then called, twice for one item.
			if (!list_of_handlers.Exists(e => e.Item1 == item_id && e.Item3 == event_handler))
			{
				list_of_handlers.Add(new Tuple<int, EventType?, BackendEventReceivedHandler>(item_id, null, event_handler));
			}
		}

		public static void SubscribeToEventsForAllItems(BackendEventReceivedHandler event_handler)
		{
			if (!list_of_handlers.Exists(e => e.Item1 == -1 && e.Item3 == event_handler))
			{
				list_of_handlers.Add(new Tuple<int, EventType?, BackendEventReceivedHandler>(-1, null, event_handler));
			}
		}

		public static void SubscribeToEventsOfType(BackendEventReceivedHandler event_handler, EventType event_type)
		{
			if (!list_of_handlers.Exists(e => e.Item2 == event_type && e.Item3 == event_handler))
			{
				// Type entries also carry -1, so the all-items pass in FeedWithEvent excludes them
				// by their non-null type.
				list_of_handlers.Add(new Tuple<int, EventType?, BackendEventReceivedHandler>(-1, event_type, event_handler));
			}
		}

		public static void UnsubscribeFromEPEvents(BackendEventReceivedHandler event_handler)
		{
			// Drops this handler's entries of every kind at once.
			int removed = list_of_handlers.RemoveAll(e => e.Item3 == event_handler);
		}

		public static void FeedWithEvent(Event new_event)
		{
			// Each matching entry fires, so a handler subscribed in two ways gets the event twice.
			foreach (BackendEventReceivedHandler handler in list_of_handlers.Where(e => !e.Item2.HasValue && e.Item1 == new_event.ep_item_id).Select(e => e.Item3))
			{
				try
				{
					handler?.Invoke(new_event);
				}
				catch { }
			}

			foreach (BackendEventReceivedHandler handler in list_of_handlers.Where(e => e.Item1 == -1 && !e.Item2.HasValue).Select(e => e.Item3))
			{
				try
				{
					handler?.Invoke(new_event);
				}
				catch { }
			}

			foreach (BackendEventReceivedHandler handler in list_of_handlers.Where(e => e.Item2.HasValue && e.Item2 == new_event.event_type).Select(e => e.Item3))
			{
				try
				{
					handler?.Invoke(new_event);
				}
				catch { }
			}
		}
	}
}
