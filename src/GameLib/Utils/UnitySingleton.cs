/*
 * Provides two global-instance helpers. One is a plain, lazily built instance guarded by a lock.
 * The other is a component that reuses an object already in the scene or creates a hidden one, and
 * keeps a single copy alive across scene loads.
 */
using UnityEngine;

namespace GameLib.Utils
{
	/// <summary>
	/// シンプルなSingletonを実装している。
	/// </summary>
	public abstract class Singleton<T> where T : new()
	{
	    static object _lock = new object();
	    static T _instance = default(T);
	
	    public static T Instance
	    {
	        get
	        {
	            // Checked once without the lock and again inside it, so two threads arriving
	            // together build only one T.
	            if (_instance == null)
	            {
	                lock (_lock)
	                {
	                    if (_instance == null)
	                    {
	                        _instance = new T();
	                    }
	                }
	            }
	            return _instance;
	        }
	    }
	
	    protected Singleton()
	    {
	    }
	}
	
	/// <summary>
	/// UnityのMonoBehaviourを継承したSingletonを実装している。
	/// （シーン間で自動的に情報を共有する処理を持っている）
	/// </summary>
	public class UnitySingleton<T> : MonoBehaviour where T : Component
	{
	    private static T _instance;
		
		public UnitySingleton(){}
		
	    public static T Instance
	    {
	        get
	        {
	            if(_instance == null)
	            {
					//先にシーン内をさがす
	                _instance = FindObjectOfType(typeof(T)) as T;
					if(_instance == null)
					{
						//なかったら生成
						GameObject obj = new GameObject();
						// HideAndDontSave keeps the created object out of the hierarchy and out of
						// saved scenes.
						obj.hideFlags = HideFlags.HideAndDontSave;
						_instance = obj.AddComponent(typeof(T)) as T;
					}
	            }
	            return _instance;
	        }
	    }
	
	    public virtual void Awake()
	    {
	        //シーンを跨いでもインスタンスが消えないようにする
	        DontDestroyOnLoad(gameObject);
	        // DontDestroyOnLoad runs first; a later copy, such as one placed in the next scene,
	        // then has its whole GameObject removed by the Destroy below.
	        if (_instance == null)
	        {
	            _instance = this as T;
	        }
	        else if (_instance != this as T)
	        {
	            Destroy(gameObject);
	        }
	    }
	}
}
