/*
 * Static helpers that switch the scene between the world map and the battle view, spawn map
 * overlay prefabs, and open the prompt and reward windows. Each create method follows the same
 * sequence: load the prefab from an asset bundle by path, instantiate it, rename it, register the
 * instance with AssetBundleLoader under that path, then parent it. The static mapView and
 * battleMap fields hold the current scene roots. changeMapView destroys the battle root before it
 * builds a new map view. changeFight finds the map objects by the names the create methods gave
 * them and destroys them, and both switches announce the new mode through the changeMap event.
 */
using GameLogic.Net.Protocol;
using GameLib;
using GameLib.Net.AssetBundleNet;
using GameLib.Data;
using GameLogic.Data;
using UnityEngine;
using GameLib.Event;
using GameLib.View;

namespace GameLogic.control
{
    public class GameControl
    {
        /// <summary>
        /// Read by PluginManager.init to decide which platform SDK to create, so it must be set
        /// before that call.
        /// </summary>
        public static GameChannel CurrentGameChannel;

        //地图view 只能有一个
        public static GameObject mapView;
        //战斗地图存放容器
        public static GameObject battleMap;

        /// <summary>
        /// Any battle root is removed before the map view is built, and the worldMap event is sent
        /// only after initMapView has assigned mapView.
        /// </summary>
        public static void changeMapView()
        {
            if (battleMap != null)
            {
                GameObject.Destroy(battleMap);
                battleMap = null;
            }
            initMapView();

            //先进入世界地图
            GameLib.Event.EventCenter.dispatchEvent("changeMap", "worldMap");
        }

        public static void changeFight()
        {
            // The lookups rely on the names the create methods assign, so renaming objects there
            // would leave them behind here. GameObject.Find returns only one active object per
            // name, so only the first match of each name is destroyed per call.
            var view = GameObject.Find("mapView");
            if (view != null)
            {
                GameObject.Destroy(view);
                mapView = null;
            }
            view = GameObject.Find("MapArrowLine");
            if (view != null)
            {
                GameObject.Destroy(view);
            }
            view = GameObject.Find("MapSoldierRun");
            if (view != null)
            {
                GameObject.Destroy(view);
            }

            //战斗模式
            GameLib.Event.EventCenter.dispatchEvent("changeMap", "battleMap");
        }

        //初始化地图
        public static void initMapView()
        {
            Debug.Log("init mapView");
            string path = "assets/gamelogic/res/prefab/map/MapView.prefab";
            // The same path is passed to setReferenceGameObject below, which ties the instance to
            // the asset it was loaded from.
            var g = AssetBundleLoader.Load<GameObject>(null, path);
            var tmp = GameObject.Instantiate(g);
            tmp.name = "mapView";
            AssetBundleLoader.setReferenceGameObject(tmp, path);
            // Parented to the scene root; createMapResStatus attaches its instances under this
            // object, so initMapView must run before it.
            tmp.transform.SetParent(null, false);

            mapView = tmp;
            Debug.Log("map view complete!!!!!!!!!");
        }

        //生成地图上状态图，包括聊天对话气泡，占领，护盾等视图
        public static GameObject createMapResStatus(Vector3 pos)
        {
            string path = "assets/gamelogic/res/prefab/map/MapResStatus.prefab";
            var g = AssetBundleLoader.Load<GameObject>(null, path);
            var tmp = GameObject.Instantiate(g);
            tmp.name = "MapResStatus";
            AssetBundleLoader.setReferenceGameObject(tmp, path);
            // pos is applied as a local position, relative to mapView.
            tmp.transform.SetParent(mapView.transform, false);
            tmp.transform.localPosition = pos;
            return tmp;
        }

        //生成地图上的箭头线
        public static MapArrowLine createMapLine(Vector2 startWorldPos, Vector2 endWorldPos, float lifeTime)
        {
            string path = "assets/gamelogic/res/prefab/map/MapArrowLine.prefab";
            var g = AssetBundleLoader.Load<GameObject>(null, path);
            var tmp = GameObject.Instantiate(g);
            tmp.name = "MapArrowLine";
            AssetBundleLoader.setReferenceGameObject(tmp, path);
            // Arrow lines and soldier markers sit at the scene root, not under mapView, which is
            // why changeFight destroys them separately by name.
            tmp.transform.SetParent(null, false);

            var arrow = tmp.GetComponent<MapArrowLine>();
            arrow.setLine(startWorldPos, endWorldPos, lifeTime);
            return arrow;
        }

        //生成行军的小兵图片
        public static MapSoldierRunControl createSoldierRunMap(Vector2 startWorldPos, Vector2 endWorldPos, float lifeTime, float currentTime = 0f)
        {
            string path = "assets/gamelogic/res/prefab/map/MapSoldierRun.prefab";
            var g = AssetBundleLoader.Load<GameObject>(null, path);
            var tmp = GameObject.Instantiate(g);
            tmp.name = "MapSoldierRun";
            AssetBundleLoader.setReferenceGameObject(tmp, path);
            tmp.transform.SetParent(null, false);

            var control = tmp.GetComponent<MapSoldierRunControl>();
            // currentTime defaults to 0 and is handed to setData unchanged along with the
            // lifetime.
            control.setData(startWorldPos, endWorldPos, lifeTime, currentTime);
            return control;
        }

        public static GameObject createFightMap()
        {
            string path = "assets/gamelogic/res/prefab/battle/bg/battleBg.prefab";
            var g = AssetBundleLoader.Load<GameObject>(null, path);
            var tmp = GameObject.Instantiate(g);
            tmp.name = "battleMap";
            // Only the most recent instance is tracked here, and changeMapView destroys that one.
            battleMap = tmp;
            AssetBundleLoader.setReferenceGameObject(tmp, path);
            tmp.transform.SetParent(null, false);
            return tmp;
        }

        //显示获得界面
        public static void showRewardUI(ShowRewardData data)
        {
            // The window is opened first, and its data is then sent through an event rather than
            // passed to openUI.
            UIManager.openUI("showRewardUI", null);
            EventCenter.dispatchEvent("showRewardUI_showData", data);
        }

        //显示飘字窗口 - 直接显示不翻译
        public static void showGamePromptByDirect(string str)
        {
            UIManager.openUI("showGamePrompt", null);
            // Raises the prompt window above the others before sending the text, which goes out
            // as-is under showGamePromptText.
            UIManager.setUITopShow("showGamePrompt");
            EventCenter.dispatchEvent("showGamePromptText", str);
        }

        //显示飘字窗口
        public static void showGamePrompt(string langKeyStr)
        {
            UIManager.openUI("showGamePrompt", null);
            UIManager.setUITopShow("showGamePrompt");
            // Sends a language key under showGamePrompt, unlike showGamePromptByDirect, which
            // sends final text.
            EventCenter.dispatchEvent("showGamePrompt", langKeyStr);
        }
    }
}
