/*
 * Declares the listener signature: an event name plus one untyped argument.
 */
using GameLib.Data;
namespace GameLib.Event
{
    public delegate void Callback(string eventName, object arg1);
}
