/*
 * Holds asset bundle records keyed by name, read from text lines and written back as text. parse
 * skips empty lines and lines starting with '#', and turns each other line into an
 * AssetBundleInfo. save writes one line per record through its toString, so comment lines are not
 * kept.
 */
using System.Collections.Generic;
using System.IO;

namespace GameLib.Net.AssetBundleNet
{
    public class AssetBundleConfig
    {
        public Dictionary<string, AssetBundleInfo> datas;

        public AssetBundleConfig()
        {
            datas = new Dictionary<string, AssetBundleInfo>();

        }

        ~AssetBundleConfig()
        {
            datas.Clear();
        }

        /// <summary>
        /// Adds to the existing map without clearing it; a repeated name makes Dictionary.Add
        /// throw, and so does a line with fewer than three fields, because its name stays null.
        /// </summary>
        public void parse(string[] lines)
        {
            string info = string.Empty;
            for (int i = 0; i < lines.Length; i++)
            {
                info = lines[i];
                //空判断
                if (string.IsNullOrEmpty(info))
                {
                    continue;
                }
                ///注释
                if (info.StartsWith("#"))
                {
                    continue;
                }
                AssetBundleInfo configInfo = new AssetBundleInfo();
                configInfo.parse(info);
                datas.Add(configInfo.name, configInfo);
            }
        }

        public void save(string path)
        {
            string[] lines = new string[datas.Count];
            int index = 0;
            foreach (KeyValuePair<string, AssetBundleInfo> data in datas)
            {
                lines[index] = data.Value.toString();
                index++;
            }

            // Overwrites the file and writes the lines in dictionary enumeration order.
            File.WriteAllLines(path, lines);
        }
    }
}
