/*
 * Base component for windows that UIManager opens. It listens for the language-change event only
 * while enabled, gives subclasses shortcuts to proxies, config data and sound effects, and plays
 * the open and close sounds that UIManager calls.
 */
using UnityEngine;
using GameLib.Event;
using GameLib.Net;
using GameLib.Data;
using GameLib.Audio;

namespace GameLib.View
{
	public class UIView : MonoBehaviour
	{
		/// <summary>
		/// Overrides should call base, or the listener is not added here or removed in OnDisable.
		/// </summary>
		protected virtual void OnEnable ()
		{
			EventCenter.addListener (UIEvent.LanguageChangeEvent, langChangeFun);
		}

		protected virtual void OnDisable ()
		{
			EventCenter.removeListener (UIEvent.LanguageChangeEvent, langChangeFun);
		}

		public virtual void langChangeFun (string eventName, object arg1)
		{
		}

		public Proxy getProxy (string key)
		{
			return NetManager.getProxy (key);
		}

		public IBaseData getConfigData (string key)
		{
			return DataManager.getData (key);
		}

		public void playSound (string key)
		{
			AudioManager.playEffect (key, null);
		}

		public virtual string Name {
			get{ return string.Empty; }
		}

		public virtual void playOpenAudio ()
		{
			playSound ("openUI");
		}

		public virtual void playCloseAudio ()
		{
			playSound ("closeUI");
		}
	}
}
