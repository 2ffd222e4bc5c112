/*
 * Brings local AssetBundles up to date with a file list held on the server. init reads the local
 * list if it exists and passes a coroutine that fetches the remote list to Task.
 * loadConfigComplete queues each remote entry that is missing locally or not equal to its local
 * entry. loadUpdateRes then downloads the queue one bundle at a time, and each finished download
 * calls loadUpdateRes again. The local list is saved after every successful download, so an
 * interrupted update later fetches only what is left. When the queue is empty, the remote list is
 * handed to AssetBundleLoader and updateComplete fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

namespace GameLib.Net.AssetBundleNet
{
    public static class AssetBundleUpdate
    {
        /// <summary>
        /// Both file names are relative and are resolved through AssetBundleConst.getRemotePath or
        /// getLocalPath.
        /// </summary>
        public static string remotePath = "remoteFileListConfig.bytes";//服务端的配置文件,配置文件是最后的版本
        public static string localPath = "localFileListConfig.bytes";//本地的配置文件，这个配置文件是之前本地已经更新的资源配置文件
        public static Action updateComplete;
        private static AssetBundleConfig localConfig;
        private static AssetBundleConfig remoteConfig;
        /// <summary>
        /// The head is the bundle currently downloading. It is dequeued only once that download
        /// ends, so the count sent with progress events is the number still left.
        /// </summary>
        private static Queue<AssetBundleInfo> needUpdateList;

        /// <summary>
        /// Must run before any other member: reset sets every field to null, and the download chain
        /// dereferences them.
        /// </summary>
        public static void init()
        {
            needUpdateList = new Queue<AssetBundleInfo>();
            localConfig = new AssetBundleConfig();
            remoteConfig = new AssetBundleConfig();
            string localFilePath = AssetBundleConst.getLocalPath(localPath);
            if (File.Exists(localFilePath))
            {
                string[] lines = File.ReadAllLines(localFilePath);
                localConfig.parse(lines);
            }
            new Task(getRemoteConfig(), true);
        }

        public static void reset()
        {
            updateComplete = null;
            localConfig = null;
            needUpdateList = null;
            remoteConfig = null;
        }

        /// <summary>
        /// 加载完服务器配置文件之后，进行资源更新
        /// </summary>
        private static void loadConfigComplete()
        {
            // Cleared so that loading the config a second time does not queue the same bundles
            // twice.
            needUpdateList.Clear();
            //对比服务器文件
            AssetBundleInfo localABInfo;
            foreach (KeyValuePair<string, AssetBundleInfo> kv in remoteConfig.datas)
            {
                localConfig.datas.TryGetValue(kv.Key, out localABInfo);
                // Example: remote lists a and b, local has a equal and b different, so only b is
                // queued and gameLoadResStart carries 1.
                if (localABInfo == null || !localABInfo.equal(kv.Value))
                {
                    needUpdateList.Enqueue(kv.Value);
                }
            }
            GameLib.Event.EventCenter.dispatchEvent("gameLoadResStart", needUpdateList.Count);
            loadUpdateRes();
        }

        private static IEnumerator getRemoteConfig()
        {
            UnityWebRequest www = UnityWebRequest.Get(AssetBundleConst.getRemotePath(remotePath));
            yield return www.Send();
            // A failed request is not an empty list: nothing is compared and no completion is reported.
            if (www.isNetworkError || www.isHttpError)
            {
                www.Dispose();
                yield break;
            }
            // Splits only on line feeds, so lines from CRLF text keep their trailing carriage
            // return when passed to parse.
            string[] lines = www.downloadHandler.text.Split('\n');
            remoteConfig.parse(lines);
            www.Dispose();
            loadConfigComplete();
        }

        private static void loadUpdateRes()
        {
            if (needUpdateList.Count == 0)
            {
                // The resource map is built from the remote list, which is the latest version, not
                // from the local list.
                AssetBundleLoader.convertResPathToAssetBundlePath(remoteConfig);
                if (updateComplete != null)
                {
                    updateComplete();
                }
                return;
            }
            // Peek rather than Dequeue: the entry stays at the head until downloadAssetBundle
            // finishes with it.
            AssetBundleInfo abi = needUpdateList.Peek();
            new Task(downloadAssetBundle(abi), true);
        }

        /// <summary>
        /// Accepts only non-empty relative paths with no ".." segment, checking both separators.
        /// Example: "ui/main.ab" passes, while "ui/../x" and rooted paths fail. An
        /// ArgumentException from IsPathRooted on malformed input is treated as a failure.
        /// </summary>
        private static bool isRelativeInsideBase(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || Path.IsPathRooted(path))
                {
                    return false;
                }
            }
            catch (ArgumentException)
            {
                return false;
            }
            foreach (string part in path.Split('/', '\\'))
            {
                if (part == "..")
                {
                    return false;
                }
            }
            return true;
        }

        private static IEnumerator downloadAssetBundle(AssetBundleInfo abi)
        {
            // A rejected entry is still dequeued and reported, so the chain moves on to the next
            // bundle.
            if (!isRelativeInsideBase(abi.path))
            {
                Debug.LogError("invalid asset bundle path: " + abi.path);
                needUpdateList.Dequeue();
                GameLib.Event.EventCenter.dispatchEvent("gameLoadResProgress", needUpdateList.Count);
                loadUpdateRes();
                yield break;
            }
            string remoteABPath = AssetBundleConst.getRemotePath(abi.path);
            string localABPath = AssetBundleConst.getLocalPath(abi.path);
            UnityWebRequest www = UnityWebRequest.Get(remoteABPath);
            Debug.Log(remoteABPath);
            Debug.Log(localABPath);
            yield return www.Send();
            // A failed download keeps the old bundle and its entry, so the next start fetches it again.
            if (www.isNetworkError || www.isHttpError)
            {
                www.Dispose();
                needUpdateList.Dequeue();
                GameLib.Event.EventCenter.dispatchEvent("gameLoadResProgress", needUpdateList.Count);
                loadUpdateRes();
                yield break;
            }
            AssetBundleInfo localAbi;
            localConfig.datas.TryGetValue(abi.name, out localAbi);
            if (localAbi != null)
            {
                // The old file is deleted only when its own stored path also passes the check.
                if (isRelativeInsideBase(localAbi.path))
                {
                    FileInfo localFile = new FileInfo(AssetBundleConst.getLocalPath(localAbi.path));
                    if (localFile.Exists)
                    {
                        localFile.Delete();
                    }
                }
                // Removed here so that the Add after the write does not throw on a duplicate name.
                localConfig.datas.Remove(abi.name);
            }

            byte[] data = www.downloadHandler.data;
            Debug.Log(data.Length);

            FileInfo fi = new FileInfo(localABPath);
            DirectoryInfo di = fi.Directory;
            // Creates any missing parent folders of nested bundle paths before the file is
            // written.
            if (!di.Exists)
            {
                Directory.CreateDirectory(di.FullName);
            }
            // Create overwrites a file that already exists at this path.
            using (FileStream fs = fi.Create())
            {
                fs.Write(data, 0, data.Length);
                fs.Flush();
            }
            www.Dispose();
            needUpdateList.Dequeue();
            localConfig.datas.Add(abi.name, abi);
            // Saving after each bundle is what lets an interrupted update resume without fetching
            // this bundle again.
            localConfig.save(AssetBundleConst.getLocalPath(localPath));
            GameLib.Event.EventCenter.dispatchEvent("gameLoadResProgress", needUpdateList.Count);
            // Continues the chain; the last call sees an empty queue and completes the update.
            loadUpdateRes();
        }
    }
}
