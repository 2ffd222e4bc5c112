/*
 * Gives every UIView a GetLang helper that looks up a language string by key in the PBData config
 * stored under "LoadPBData".
 */
using UnityEngine;
using GameLib.View;

using GameLogic.Data;

using GameLib.Data;


namespace GameLogic.UI
{
    /// <summary>
    /// UIView拓展方法
    /// </summary>
    public static class UIViewExtended
    {
        public static string GetLang(this UIView ui, string key)
        {
            PBData pb = ui.getConfigData("LoadPBData") as PBData;
            return pb.getLanguage(key);
        }
        
    }
}
