/*
 * Represents one asset bundle record (name, path, hash text and the resources it holds) stored as
 * a comma-separated line. parse reads such a line, toString writes the fields back in the same
 * order, and equal compares two records.
 */
using System.Collections.Generic;

namespace GameLib.Net.AssetBundleNet
{
    public class AssetBundleInfo
    {
        public string name;
        public string path;
        public string hashCode;
        public List<string> resList;

        public AssetBundleInfo()
        {
            resList = new List<string>();
        }

        ~AssetBundleInfo()
        {
            ///不跳用resList.Clear(); 方便Gc回收
            resList = null;
        }

        /// <summary>
        /// Compares name, path and hashCode, but only the number of resources, not their names.
        /// </summary>
        public bool equal(AssetBundleInfo abi)
        {
            if (name != abi.name)
            {
                return false;
            }
            if (path != abi.path)
            {
                return false;
            }
            if (hashCode != abi.hashCode)
            {
                return false;
            }
            if (resList.Count != abi.resList.Count)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Example: "ui, ui/main.ab, abc123, a.png, b.png" gives name "ui", path "ui/main.ab",
        /// hashCode "abc123" and resources a.png and b.png, each trimmed; with fewer than three
        /// fields only the resource list is cleared, and the other fields keep their old values.
        /// </summary>
        public void parse(string str)
        {
            resList.Clear();
            string[] parts = str.Split(',');

            if (parts.Length < 3)
            {
                return;
            }
            name = parts[0].Trim();
            path = parts[1].Trim();
            hashCode = parts[2].Trim();

            for (int i = 3; i < parts.Length; i++)
            {
                resList.Add(parts[i].Trim());
            }
        }

        /// <summary>
        /// With an empty resource list the line ends after the hash, so parse reads back no
        /// resource names.
        /// </summary>
        public string toString()
        {
            return string.Format("{0},{1},{2}", name, path, hashCode) + (resList.Count > 0 ? "," + string.Join(",", resList.ToArray()) : string.Empty);
        }
    }
}
