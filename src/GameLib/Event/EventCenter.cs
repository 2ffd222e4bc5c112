/*
 * Global string-keyed event bus. Each event name maps to one multicast Callback built with
 * Delegate.Combine, and listeners are added or removed by name. dispatchEvent calls every listener
 * in turn with the event name and an optional payload. An entry is dropped once its last handler
 * is removed.
 */
using System.Collections.Generic;

namespace GameLib.Event
{
    public static class EventCenter
    {
        private static Dictionary<string, Callback> events = new Dictionary<string, Callback>();

        public static void clearup()
        {
            foreach (string key in new List<string>(events.Keys))
            {
                events[key] = null;
            }

            events.Clear();
        }

        public static void addListener(string eventName, Callback handler)
        {
            Callback dele;
            // TryGetValue leaves dele null when the name is new.
            events.TryGetValue(eventName, out dele);
            if (dele == null)
            {
                events.Add(eventName, null);
            }

            // Combine with a null dele returns handler alone, so the first listener becomes the
            // whole entry. Adding the same handler twice makes it run twice per dispatch.
            events[eventName] = (Callback) System.Delegate.Combine(dele, handler);
        }

        public static void removeListener(string eventName, Callback handler)
        {
            Callback dele;
            events.TryGetValue(eventName, out dele);
            if (dele != null)
            {
                events[eventName] = (Callback) System.Delegate.Remove(dele, handler);
                if (events[eventName] == null)
                {
                    // Keeps no null entries, so dispatchEvent only finds names that still have
                    // listeners.
                    events.Remove(eventName);
                }
            }
        }

        public static void dispatchEvent(string eventName, object data = null)
        {
            Callback dele;
            events.TryGetValue(eventName, out dele);
            if (dele != null)
            {
                // Handlers run in the order they were added.
                dele(eventName, data);
            }
        }
    }
}
