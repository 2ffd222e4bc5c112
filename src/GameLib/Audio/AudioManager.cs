/*
 * Plays short effects through a fixed pool of AudioSources and background music through one extra
 * source, all parented under an AudioRoot object that init builds. playEffect looks up a config by
 * key, applies its Limit and Interval rules, and claims the first source with no clip. It either
 * plays at once or records the source in delayedClips. OnUpdate, run each frame, starts those
 * delayed sources and frees finished ones. Source-to-config links sit behind the getConfig,
 * setConfig and removeConfig extension methods, loaded clips are cached by file path and counted
 * per pooled source, and init must run before any play, toggle or volume call.
 */
using UnityEngine;
using System.Collections.Generic;

using GameLib.Data;
using GameLib.Net.AssetBundleNet;

namespace GameLib.Audio
{
    public static class AudioManager
    {
        /// <summary>
        /// Source of clip configs looked up by key; it must be assigned before playEffect or playBg
        /// reach GetAudioClipConfig, or that call throws.
        /// </summary>
        public static IAudioConfig configs;

        #region Sound

        //开关声音(这是总开关)
        private static bool enableSound = true;
        //开关音乐(这是总开关)
        private static bool enableMusic = true;
        //音效的音量
        public static float soundVolume = 1.0f;
        //音乐的音量
        public static float musicVolume = 1.0f;

        #endregion

        //从声音配置表里指定键值的AudioClipConfig对象
        public static AudioClipConfig GetAudioClipConfig(string key)
        {
            if (configs == null)
            {
                throw new System.Exception("声音管理器的配置没有设置好");
            }
            else
            {
                return configs.getAudioClipConfig(key);
            }
        }

        private static bool _init = false;
        private static AudioSource[] sources;
        private static AudioSource bgMusic;
        /// <summary>
        /// Holds the config of each pooled source that is playing or waiting; OnUpdate only
        /// inspects sources with an entry here, and removeConfig ends that.
        /// </summary>
        private static readonly Dictionary<AudioSource, AudioClipConfig> audioSourceToConfig = new Dictionary<AudioSource, AudioClipConfig>();

        /// <summary>
        /// Last realtimeSinceStartup at which each config was started, read by playEffect to
        /// enforce Interval.
        /// </summary>
        private static Dictionary<AudioClipConfig, float> recentlyPlayedClips;
        /// <summary>
        /// Seconds already waited by each source whose config has a Delay, so two delayed plays of
        /// the same config wait apart.
        /// </summary>
        private static Dictionary<AudioSource, float> delayedClips;

        /// <summary>
        /// Runs once until reset clears _init; each run destroys any existing AudioRoot and builds
        /// fresh sources and fresh caches.
        /// </summary>
        public static void init()
        {
            if (_init)
            {
                return;
            }

            root = GameObject.Find("AudioRoot");
            if (root != null)
            {
                Object.Destroy(root);
            }

            // The pool size caps simultaneous effects: 30 sources normally, 10 when ScalabilityMgr
            // reports low CPU or low memory, and a play that finds every source holding a clip is
            // dropped.
            int clipcount = 30;
            if(ScalabilityMgr.IsLowCPU() || ScalabilityMgr.IsLowMem())
            {
                clipcount = 10;
            }
            sources = new AudioSource[clipcount];//也就是声音最大能同时播放clipcount个

            GameObject go = new GameObject("AudioClips");
            go.transform.position = Vector3.zero;

            for (int i = 0; i < sources.Length; i++)
            {
                sources[i] = go.AddComponent<AudioSource>();
            }

            GameObject bgMusicGo = new GameObject("AudioBg");
            bgMusic = bgMusicGo.AddComponent<AudioSource>();
            // Background music starts silent; only playBg or updateMusicVolume give it a volume.
            bgMusic.volume = 0;
            bgMusicGo.transform.position = Vector3.zero;

            //所有audioSource 都放在AudioRoot下面
            root = new GameObject("AudioRoot");
            go.transform.parent = root.transform;
            go.transform.localPosition = new Vector3(0, 0, 0);
            bgMusic.transform.parent = root.transform;
            bgMusic.transform.localPosition = new Vector3(0, 0, 0);

            recentlyPlayedClips = new Dictionary<AudioClipConfig, float>();
            delayedClips = new Dictionary<AudioSource, float>();

            audioClipPool = new Dictionary<string, AudioClip>();

            audioClipReferences = new Dictionary<AudioClip, int>();

            _init = true;
        }

        /// <summary>
        /// Only clears the flag and destroys the root; playEffect, playBg and OnUpdate then return
        /// early until init runs again.
        /// </summary>
        public static void reset()
        {
            _init = false;
            root = GameObject.Find("AudioRoot");
            if (root != null)
            {
                Object.Destroy(root);
            }
        }

        /// <summary>
        /// Called each frame by GameFramework.update. While effects are switched off it returns
        /// before the loop, so finished sources are not freed and delayed ones do not start until
        /// effects are on again.
        /// </summary>
        public static void OnUpdate(double deltaTime)
        {
            if (!_init)
            {
                return;
            }

            if (!enableSound)
            {
                return;
            }

            //检查播放完了的
            AudioSource source;
            for (int i = 0; i < sources.Length; i++)
            {
                source = sources[i];
                if (source != null && source.getConfig() != null)
                {
                    AudioClipConfig config = source.getConfig();
                    // A looping source keeps playing, so it is not freed here while it loops.
                    if (config != null && !source.isPlaying)
                    {
                        float delayTime = 0;
                        // A stopped source with no delay entry has finished, so its clip reference
                        // and config are released. A stopped source that does have an entry is
                        // still waiting for its Delay.
                        if (delayedClips.Count == 0 || !delayedClips.TryGetValue(source, out delayTime))
                        {
                            removeReference(source.clip);

                            // Clearing the clip is what marks the source free for playEffect's
                            // search; removeConfig stops later passes from checking it.
                            source.removeConfig();
                            source.clip = null;
                            source.loop = false;
                        }
                        else
                        {
                            // The wait advances by Unity's Time.deltaTime, not by the deltaTime
                            // argument. With Delay 0.5 and frames of 0.2 s the stored value goes
                            // 0.2, 0.4, then 0.6, and the source starts on that third pass.
                            delayTime += Time.deltaTime;
                            if (delayTime >= config.Delay)
                            {
                                source.Play();
                                // The entry is removed once the source starts, so after playing
                                // it is released on a later pass.
                                delayedClips.Remove(source);
                            }
                            else
                            {
                                delayedClips[source] = delayTime;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets both master switches and mutes rather than stops, so sounds already playing keep
        /// running silently; with a switch off, the matching play method returns before doing
        /// anything.
        /// </summary>
        public static void toggleAudio(bool enableBgMusic, bool enableEffectSound)
        {
            enableMusic = enableBgMusic;
            enableSound = enableEffectSound;

            // Throws if init() has not run, because bgMusic and sources are still null.
            bgMusic.mute = !enableMusic;

            for (int i = 0; i < sources.Length; i++)
            {
                sources[i].mute = !enableSound;
            }
        }

        /// <summary>
        /// Uses musicVolume alone, while playBg multiplies it by the config's Volume: with Volume
        /// 0.5 and musicVolume 0.8, playBg sets 0.4 and this sets 0.8.
        /// </summary>
        public static void updateMusicVolume()
        {
            bgMusic.volume = musicVolume;
        }

        /// <summary>
        /// Reapplies the product playEffect uses: with Volume 0.5 and soundVolume 0.6 a busy source
        /// gets 0.3, and an idle one gets soundVolume.
        /// </summary>
        public static void updateSoundVolume()
        {
            for (int i = 0; i < sources.Length; i++)
            {
                AudioClipConfig config = sources[i].getConfig();
                sources[i].volume = config != null ? config.Volume * soundVolume : soundVolume;
            }
        }

        public static void playEffect(string key, System.Action onComplete = null)
        {
            if (!_init)
            {
                return;
            }

            if (!enableSound)
            {
                return;
            }

            AudioClipConfig acc = GetAudioClipConfig(key);
            if (acc == null)
            {
                return;
            }

            // Counts sources already holding a clip for this same config, including ones still
            // waiting out a Delay or finished but not yet freed by OnUpdate. With Limit 2 and two
            // such sources the call returns without playing.
            if (acc.Limit > 0)
            {
                int limit = 0;

                for(int i= 0; i < sources.Length; i++)
                {
                    if(sources[i].clip != null)
                    {
                        if(sources[i].getConfig() == acc)
                        {
                            limit++;
                        }

                        if (limit >= acc.Limit)
                        {
                            return;
                        }
                    }
                }
            }

            if (sources != null)
            {
                AudioSource source;
                float lastPlayTime = 0;
                float time = 0;

                // Takes the first source with no clip; if none is free the effect is dropped, and
                // the break below means one call claims at most one source.
                for (int i = 0; i < sources.Length; i++)//从创建好的audioSource里面找一个空闲的
                {
                    source = sources[i];
                    if (source.clip == null)
                    {//加载source所需要的音频，然后播放
                        time = Time.realtimeSinceStartup;

                        recentlyPlayedClips.TryGetValue(acc, out lastPlayTime);

                        //音效播放间隔
                        if (lastPlayTime > 0 && acc.Interval > 0 && time - lastPlayTime < acc.Interval)
                        {
                            return;
                        }
                        else
                        {
                            recentlyPlayedClips[acc] = time;
                        }

                        source.setConfig(acc);
                        source.volume = acc.Volume * soundVolume;
                        source.pitch = 1.0f;
                        source.clip = getAudioClip(acc);
                        // A delayed clip is not started here; OnUpdate accumulates time in
                        // delayedClips and calls Play once Delay is reached.
                        if (acc.Delay > 0)
                        {
                            delayedClips[source] = 0;
                        }
                        else
                        {
                            source.Play();
                        }
                        source.loop = acc.Loop;
                        source.spatialBlend = 0.0f;//声音的图形效果，0是只有二维图形，1是三维的，0～1是过渡
                        source.dopplerLevel = 0; //播放时环境因素会影响客户端听的声音

                        addReference(source.clip);

                        if(onComplete != null)
                        {
                            // The wait is the clip's length counted from this call, so it does not
                            // include any Delay and fires once even for a looping clip.
                            new Task(waitSeconds(source.clip.length, onComplete), true);
                        }

                        break;
                    }
                }
            }
        }

        //播放背景音乐
        public static void playBg(string key)
        {
            if (!_init)
            {
                return;
            }

            if (!enableMusic)
            {
                return;
            }

            AudioClipConfig acc = GetAudioClipConfig(key);
            if (acc == null)
            {
                return;
            }

            // The previous music clip is stopped and unloaded straight away; it is not part of the
            // reference counts kept for pooled sources.
            bgMusic.Stop();
            if (bgMusic.clip != null)
            {
                Resources.UnloadAsset(bgMusic.clip);
                bgMusic.clip = null;//先卸载资源再给他换定义的acc的clip
            }
            bgMusic.clip = getAudioClip(acc);
            bgMusic.loop = acc.Loop;
            bgMusic.volume = acc.Volume * musicVolume;
            bgMusic.pitch = 1.0f; //音调
            bgMusic.spatialBlend = 0.0f;//声音的图形效果，0是只有二维图形，1是三维的，0～1是过渡
            bgMusic.dopplerLevel = 0; //播放时环境因素会影响客户端听的声音
            bgMusic.Play();
        }

        /// <summary>
        /// Maps each file path to its loaded clip so repeated plays skip the loader; entries are
        /// only added in getAudioClip, and init replaces the whole dictionary.
        /// </summary>
        private static Dictionary<string, AudioClip> audioClipPool;//资源池保存创建过的资源
        /// <summary>
        /// Number of pooled sources currently holding each clip; background music is not counted.
        /// </summary>
        private static Dictionary<AudioClip, int> audioClipReferences;
        private static GameObject root;

        /// <summary>
        /// Picks one of the config's paths at random, since int Random.Range excludes the upper
        /// bound: with three files the index is 0, 1 or 2. Files must hold at least one path; a
        /// path not yet pooled is loaded with root as owner and cached.
        /// </summary>
        public static AudioClip getAudioClip(AudioClipConfig acc)
        {
            int length = acc.Files.Count;//资源路径的数量
            string file = acc.Files[Random.Range(0, length)];
            AudioClip clip;
            audioClipPool.TryGetValue(file, out clip);
            if (clip == null)
            {
                clip = AssetBundleLoader.Load<AudioClip>(root, file);
                audioClipPool[file] = clip;
            }
            return clip;
        }

        private static System.Collections.IEnumerator waitSeconds(float time, System.Action OnComplete)//等待播放完后回调
        {
            yield return new WaitForSeconds(time);
            if (OnComplete != null)
            {
                OnComplete();
            }
        }
        #region 给AudioSource添加拓展

        /// <summary>
        /// Returns null for a source with no config, which is how OnUpdate and updateSoundVolume
        /// tell free sources apart.
        /// </summary>
        public static AudioClipConfig getConfig(this AudioSource source)
        {
            AudioClipConfig acc = null;
            audioSourceToConfig.TryGetValue(source, out acc);
            return acc;
        }

        public static void removeConfig(this AudioSource source)
        {
            audioSourceToConfig.Remove(source);
        }

        public static void setConfig(this AudioSource source, AudioClipConfig model)
        {
            audioSourceToConfig[source] = model;
        }

        public static void addReference(AudioClip clip)
        {
            if (clip != null)
            {
                if (!audioClipReferences.ContainsKey(clip))
                {
                    audioClipReferences[clip] = 0;
                }
                audioClipReferences[clip]++;
            }
        }

        /// <summary>
        /// The clip must have gone through addReference first, as the dictionary indexer throws for
        /// an unknown key. When the count reaches zero the entry is removed and the clip is
        /// unloaded.
        /// </summary>
        public static void removeReference(AudioClip clip)
        {
            if (clip != null)
            {
                audioClipReferences[clip]--;
                int count = audioClipReferences[clip];
                if (count <= 0)
                {
                    audioClipReferences.Remove(clip);
                    Resources.UnloadAsset(clip);
                }
            }
        }

        #endregion
    }
}
