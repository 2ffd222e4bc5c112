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
            return null;
        }

        public void dispatchEvent(string type, object args = null)
        {
            EventCenter.dispatchEvent(type, args);
        }

        protected abstract void receive(string eventName, object data);

        public void clear()
        {
            string[] nes = getEventTypes();
            if (nes == null)
            {
                return;
            }
            for (int i = 0; i < nes.Length; i++)
            {
                EventCenter.removeListener(nes[i], receive);
            }
        }

        protected void init()
        {
            string[] nes = getEventTypes();
            if (nes == null)
            {
                return;
            }
            for (int i = 0; i < nes.Length; i++)
            {
                EventCenter.addListener(nes[i], receive);
            }
        }
    }
}
