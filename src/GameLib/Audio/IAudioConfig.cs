/*
 * Contract for looking up an audio clip's configuration by a string key.
 */
using GameLib.Data;

namespace GameLib.Audio
{
    public interface IAudioConfig
    {
        AudioClipConfig getAudioClipConfig(string key);
    }
}
