/*
 * Builds file paths for asset bundle data by joining a name with '/', either to
 * Application.persistentDataPath for local storage or to cdnPath for remote download.
 */
using UnityEngine;

namespace GameLib.Net.AssetBundleNet
{
    public class AssetBundleConst
    {
        ///增量包链接
        public static string cdnPath = "http://192.168.1.100";

        public static string getLocalPath(string str)
        {
            return string.Format("{0}/{1}", Application.persistentDataPath, str);
        }

        public static string getRemotePath(string str)
        {
            return string.Format("{0}/{1}", cdnPath, str);
        }
    }
}
