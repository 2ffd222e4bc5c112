/*
 * Keeps one instance per window name under a root RectTransform inside the scene Canvas, loading
 * each prefab from asset bundles by its configured path. Opening or closing a window first
 * dispatches a start event and plays the view's audio. It then either finishes at once or runs a
 * named effect coroutine before the end event, and closing destroys the object. init must run
 * before openUI, because it creates the root and registers the default effect.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;
using GameLib.Data;
using GameLib.Net.AssetBundleNet;
using GameLib.Event;

namespace GameLib.View
{
	public static class UIManager
	{
		/// <summary>
		/// 界面管理器
		/// </summary>
		public static IUIPathConfig UiPathsConfig;

		//ui根目录
		private static RectTransform root;

		//ui对象列表
		private static Dictionary<string, GameObject> uiGameObjects = new Dictionary<string, GameObject> ();
		//ui特效列表
		private static Dictionary<string, UIEffectBase> uiEffects = new Dictionary<string, UIEffectBase> ();

		/// <summary>
		/// 初始化UI界面
		/// </summary>
		public static void init ()
		{
			// If no object named "Canvas" exists, go is null and the SetParent call below throws.
			GameObject go = GameObject.Find ("Canvas");
			root = new GameObject ("UIRoot").AddComponent<RectTransform> ();
			// Anchors from 0 to 1 with zero offsets stretch the root to fill the canvas exactly.
			root.anchorMin = Vector2.zero;
			root.anchorMax = Vector2.one;
			root.offsetMin = Vector2.zero;
			root.offsetMax = Vector2.zero;
			root.SetParent (go.transform, false);

			// Dictionary.Add throws on a duplicate key, so calling init a second time needs reset
			// in between.
			uiEffects.Add (UIEffectBase.name, new UIEffectBase ());
		}

		/// <summary>
		/// 重置
		/// </summary>
		public static void reset ()
		{
			clear ();
			// Custom effects are dropped here, so they must be registered again after the next
			// init.
			uiEffects.Clear ();
		}

		/// <summary>
		/// 获取UI配置
		/// </summary>
		public static UIPathConfig GetUiPathConfig (string key)
		{
			if (UiPathsConfig == null) {
				throw new Exception ("界面管理器没有设置配置表");
			}
			return UiPathsConfig.getUIPathConfig (key);
		}

		/// <summary>
		/// 增加界面特效
		/// </summary>
		/// <param name="key">特效名称</param>
		/// <param name="obj">特效对象</param>
		public static void addUIEffect (string key, UIEffectBase obj)
		{
			// The first effect registered for a key wins, and later ones are ignored.
			if (!uiEffects.ContainsKey (key)) {
				uiEffects.Add (key, obj);
			}
		}

		/// <summary>
		/// An unknown effect name skips the animation but still sends the end event.
		/// </summary>
		private static IEnumerator OpenUIEnumerator (GameObject obj, string uiName, string uiEffectName = null)
		{
			if (!string.IsNullOrEmpty (uiEffectName)) {
				UIEffectBase eff;
				uiEffects.TryGetValue (uiEffectName, out eff);
				if (eff != null) {
					yield return eff.openEffect (obj);
				}
			}
			EventCenter.dispatchEvent (UIEvent.UIOpenEndEvent, uiName);
			yield return 0;
		}

		/// <summary>
		/// 将此UI界面显示在最上端
		/// </summary>
		/// <param name="uiName">Ui name.</param>
		public static void setUITopShow (string uiName)
		{
			if (uiGameObjects.ContainsKey (uiName)) {
				// As the last child of the root, the window is drawn after its siblings and so
				// appears on top.
				uiGameObjects [uiName].transform.SetAsLastSibling ();
			}
		}

		/// <summary>
		/// 打开UI
		/// </summary>
		/// <param name="uiName">Ui name.</param>
		/// <param name="uiEffectName">Ui effect name.</param>
		public static void openUI (string uiName, string uiEffectName = null)
		{
			if (uiGameObjects.ContainsKey (uiName)) {
				Debug.Log ("已经打开了:" + uiName);
				return;
			}

			EventCenter.dispatchEvent (UIEvent.UIOpenStartEvent, uiName);

			UIPathConfig config = GetUiPathConfig (uiName);

			var t = AssetBundleLoader.Load<GameObject> (null, config.Path);
			var go = GameObject.Instantiate<GameObject> (t);
			// The name is recorded before any effect runs, so a second open during the animation
			// is ignored.
			uiGameObjects.Add (uiName, go);
			AssetBundleLoader.setReferenceGameObject (go, config.Path);
			go.transform.SetParent (root, false);

			var uiView = go.GetComponent<UIView> ();
			if (uiView != null) {
				uiView.playOpenAudio ();
			}

			// Only null skips the coroutine; an empty string still goes through Task, where
			// OpenUIEnumerator skips the effect and dispatches the end event.
			if (uiEffectName == null) {
				EventCenter.dispatchEvent (UIEvent.UIOpenEndEvent, uiName);
			} else {
				new Task (OpenUIEnumerator (go, uiName, uiEffectName), true);
			}
		}

		private static IEnumerator CloseUIEnumerator (GameObject obj, string uiName, string uiEffectName = null)
		{
			if (!string.IsNullOrEmpty (uiEffectName)) {
				UIEffectBase eff;
				uiEffects.TryGetValue (uiEffectName, out eff);
				if (eff != null) {
					yield return eff.closeEffect (obj);
				}
			}
			GameObject.Destroy (obj);
			EventCenter.dispatchEvent (UIEvent.UICloseEndEvent, uiName);
			yield return 0;
		}

		/// <summary>
		/// 获取UI界面
		/// </summary>
		/// <returns>The ui.</returns>
		public static GameObject getUI (string uiName)
		{
			if (!uiGameObjects.ContainsKey (uiName)) {
				return null;
			}
			return uiGameObjects [uiName];
		}

		/// <summary>
		/// 关闭UI
		/// </summary>
		/// <param name="uiName">Ui name.</param>
		/// <param name="uiEffectName">Ui effect name.</param>
		public static void closeUI (string uiName, string uiEffectName = null)
		{
			if (!uiGameObjects.ContainsKey (uiName)) {
				Debug.Log ("已经关闭:" + uiName);
				return;
			}

			EventCenter.dispatchEvent (UIEvent.UICloseStartEvent, uiName);

			GameObject go = uiGameObjects [uiName];
			// The entry is removed before the close effect starts, so getUI returns null during
			// the animation and openUI may create a fresh instance while the old one is still
			// animating out.
			uiGameObjects.Remove (uiName);

			var uiView = go.GetComponent<UIView> ();
			if (uiView != null) {
				uiView.playCloseAudio ();
			}

			if (uiEffectName == null) {
				GameObject.Destroy (go);
				EventCenter.dispatchEvent (UIEvent.UICloseEndEvent, uiName);
			} else {
				new Task (CloseUIEnumerator (go, uiName, uiEffectName), true);
			}
		}

		/// <summary>
		/// 修改语言要发出消息
		/// </summary>
		/// <param name="langKey">Lang key.</param>
		public static void changeLangauge (string langKey)
		{
			DataManager.langKey = langKey;
			// Views receive this in UIView.langChangeFun, and the argument is always null.
			EventCenter.dispatchEvent (UIEvent.LanguageChangeEvent, null);
		}

		/// <summary>
		/// 清理掉所有界面
		/// </summary>
		private static void clear ()
		{
			// Windows are destroyed here without close events, effects or sounds.
			foreach (var item in uiGameObjects) {
				GameObject.Destroy (item.Value);
			}
			uiGameObjects.Clear ();
		}
	}
}
