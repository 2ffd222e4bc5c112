/*
 * Keeps a process-wide cache of opened AssetBundles and a map from resource path to the bundle
 * that holds it. The map is filled by convertResPathToAssetBundlePath from an update config. Load
 * opens a bundle from local storage on first use, records the calling GameObject against that
 * bundle, and reads the asset. setReferenceGameObject records a GameObject without loading
 * anything. clearCache drops destroyed GameObjects and unloads each bundle whose list has become
 * empty, so a bundle stays open while any GameObject registered for it lives. Load and
 * setReferenceGameObject index the map directly, so a path must be mapped before either call or a
 * KeyNotFoundException is thrown.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GameLib.Net.AssetBundleNet {
    public static class AssetBundleLoader {

        /// <summary>
        /// 装载过的所有AssetBundle
        /// </summary>
        private static Dictionary<string, AssetBundle> loadedBundles = new Dictionary<string, AssetBundle>();

        /// <summary>
        /// 被加载过的资源
        /// </summary>
        private static Dictionary<string, List<GameObject>> references = new Dictionary<string, List<GameObject>>();

        /// <summary>
        /// 资源文件和ab包的对应关系
        /// </summary>
        private static Dictionary<string, string> resourceToAssetBundlePath = new Dictionary<string, string>();

        /// <summary>
        /// Scratch list reused by clearCache to collect keys, because references cannot be changed
        /// while it is being enumerated.
        /// </summary>
        private static List<string> helpList = new List<string>();

        /// <summary>
        /// When two bundles list the same resource path, the one enumerated later overwrites the
        /// earlier entry.
        /// </summary>
        internal static void convertResPathToAssetBundlePath(AssetBundleConfig config)
        {
            foreach (KeyValuePair<string, AssetBundleInfo> kv in config.datas)
            {
                AssetBundleInfo assetBundleinfo = kv.Value;
                for (int i = 0; i < assetBundleinfo.resList.Count; i++)
                {
                    string resPath = assetBundleinfo.resList[i];
                    if (resourceToAssetBundlePath.ContainsKey(resPath))
                    {
                        resourceToAssetBundlePath[resPath] = assetBundleinfo.path;
                    }
                    else
                    {
                        resourceToAssetBundlePath.Add(resPath, assetBundleinfo.path);
                    }
                }
            }
        }

        /// <summary>
        /// 设置外部使用资源的引用 
        /// </summary>
        /// <param name="referenceGameObject">视图GameObject</param>
        /// <param name="resource">资源全路径</param>
        public static void setReferenceGameObject(GameObject referenceGameObject, string resource)
        {
            // Lower-cased first, so it matches the keys written by
            // convertResPathToAssetBundlePath.
            resource = resource.ToLower();
            if (referenceGameObject == null)
            {
                Debug.LogError("setReferenceGameObject函数referenceGameObject参数不可以为空");
                return;
            }
            string assetBundleName = resourceToAssetBundlePath[resource];
            List<GameObject> gos;
            // The same GameObject passed twice is stored twice; clearCache removes both copies
            // once it is destroyed.
            references.TryGetValue(assetBundleName, out gos);
            if (gos == null)
            {
                gos = new List<GameObject>();
                references.Add(assetBundleName, gos);
            }
            if (referenceGameObject != null)
            {
                gos.Add(referenceGameObject);
            }
        }

        /// <summary>
        /// 加载资源
        /// </summary>
        /// <typeparam name="T">资源对象类型 比如bundle.LoadAsset<Sprite>() 泛型可以传Sprite</typeparam>
        public static T Load<T>(GameObject referenceGameObject, string resource) where T : UnityEngine.Object
        {
            resource = resource.ToLower();
            Debug.Log(resource);
            // Throws KeyNotFoundException for a path that no config mapped.
            string assetBundleName = resourceToAssetBundlePath[resource];
            AssetBundle bundle;
            loadedBundles.TryGetValue(assetBundleName, out bundle);
            if (bundle == null)
            {
                bundle = AssetBundle.LoadFromFile(AssetBundleConst.getLocalPath(assetBundleName));
                // A bundle file missing from local storage is not kept, so a later call reads it again.
                if (bundle == null)
                {
                    return null;
                }
                // Only added after a successful load, so a later call with the same bundle reuses
                // this instance.
                loadedBundles.Add(assetBundleName, bundle);
            }
            List<GameObject> gos;
            // Every Load creates a list for its bundle, even with a null GameObject, so clearCache
            // can find the bundle and release it.
            references.TryGetValue(assetBundleName, out gos);
            if (gos == null)
            {
                gos = new List<GameObject>();
                references.Add(assetBundleName, gos);
            }
            if (referenceGameObject != null)
            {
                gos.Add(referenceGameObject);
            }
            // The lower-cased resource path doubles as the asset name inside the bundle.
            return bundle.LoadAsset<T>(resource);
        }

        /// <summary>
        /// 回收不用的包
        /// </summary>
        public static void clearCache()
        {
            helpList.Clear();
            foreach (KeyValuePair<string, List<GameObject>> kv in references)
            {
                List<GameObject> items = kv.Value;
                // Walks backwards so RemoveAt does not shift entries that have not been checked
                // yet.
                for (int i = items.Count - 1; i >= 0; i--)
                {
                    GameObject go = items[i];
                    // Unity's overloaded equality makes a destroyed GameObject compare equal to
                    // null, so this catches destroyed views as well as null ones.
                    if (go == null)
                    {
                        items.RemoveAt(i);
                    }
                }
                if (items.Count == 0)
                {
                    helpList.Add(kv.Key);
                }
            }
            string assetBundleName = string.Empty;
            for (int i = 0; i < helpList.Count; i++)
            {
                assetBundleName = helpList[i];
                if (loadedBundles.ContainsKey(assetBundleName))
                {
                    // Unload(true) also destroys objects already loaded from the bundle. Example:
                    // references {"ui/a": [destroyed]} empties the list, then "ui/a" is unloaded
                    // and both entries are removed.
                    loadedBundles[assetBundleName].Unload(true);
                    loadedBundles.Remove(assetBundleName);
                }
                references.Remove(assetBundleName);
            }
            // Frees assets that nothing references any more once their bundles are gone.
            Resources.UnloadUnusedAssets();
        }
    }
}
