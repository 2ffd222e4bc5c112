/*
 * Downloads version.bytes from the CDN path, parses it with Config and compares its BundleVersion
 * entry with Application.version. loadVersion stores the callback and starts the load coroutine;
 * the callback runs only when the versions match, while a failed download or a mismatch opens the
 * tip UI instead.
 */
using UnityEngine;
using System.Collections;
using GameLib.View;
using GameLib.Event;
using GameLib.Data;

namespace GameLogic.Net
{
    public class CheckVersion
    {

        public CheckVersion()
        {

        }

        private System.Action callBack;
        /// <summary>
        /// c is kept in a field and called later from load, only after a successful download with a
        /// matching version.
        /// </summary>
        public void loadVersion(System.Action c)
        {
            this.callBack = c;
            string url = GameLib.Net.AssetBundleNet.AssetBundleConst.cdnPath + "/version.bytes";
            Task task = new Task(this.load(url),true);
        }
        IEnumerator load(string url)
        {
            WWW www = new WWW(url);
            yield return www;
            if(!www.isDone || !string.IsNullOrEmpty(www.error))
            {
                Debug.Log(www.isDone);
                Debug.Log(www.error);
                Debug.Log("加载version返回错误" + www.error);
                UIManager.openUI(GameLogic.UI.UIName.tipUI);
                EventCenter.dispatchEvent(EventConst.tipUI_showText, "connectFail");
                www.Dispose();
                yield break;
            }
            string s = www.text;
            www.Dispose();
            Config versionConfig = new Config();
            versionConfig.parseText(s);
            s = versionConfig.data["BundleVersion"];
            // Any difference in the string, not only a newer version, counts as a mismatch.
            if(s != Application.version)
            {
                UIManager.openUI(GameLogic.UI.UIName.tipUI);
                EventCenter.dispatchEvent(EventConst.tipUI_showText, "downloadNewVersion");
            }
            else
            {
                if(callBack != null)
                    callBack();
            }
        }
    }

}
