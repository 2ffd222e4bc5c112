/*
 * Maps a string key to its UIPathConfig entry.
 */
using GameLib.Data;
namespace GameLib.View
{
    public interface IUIPathConfig
    {
        UIPathConfig getUIPathConfig(string key);
    }
}
