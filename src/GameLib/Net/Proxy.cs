/*
 * A base class for objects that handle socket messages. A subclass lists the event names it wants
 * in getEventTypes; the base constructor subscribes receive to each name in EventCenter, and clear
 * removes the same set. Because init runs inside the base constructor, getEventTypes runs before
 * the subclass constructor body, so it must not depend on fields that body sets.
 */
using GameLib.Event;
using GameLib.Utils;

namespace GameLib.Net
{
    /// <summary>
    /// 代理类，处理socket消息和发送请求
    /// </summary>
    public abstract class Proxy
    {
        public Proxy()
        {
            init();
        }

        ~Proxy()
        {
            clear();
        }

        protected virtual string[] getEventTypes()
        {
            // Null means the proxy subscribes to nothing, and init and clear both return early.
            return null;
        }

        public void dispatchEvent(string type, object args = null)
        {
            EventCenter.dispatchEvent(type, args);
        }

        protected abstract void receive(string eventName, object data);

        public void clear()
        {
            // The list is fetched again here, so it must match what init subscribed, or some
            // listeners stay registered.
            string[] eventTypes = getEventTypes();
            if (eventTypes == null)
            {
                return;
            }
            for (int i = 0; i < eventTypes.Length; i++)
            {
                EventCenter.removeListener(eventTypes[i], receive);
            }
        }

        protected void init()
        {
            string[] eventTypes = getEventTypes();
            if (eventTypes == null)
            {
                return;
            }
            for (int i = 0; i < eventTypes.Length; i++)
            {
                EventCenter.addListener(eventTypes[i], receive);
            }
        }
    }
}
