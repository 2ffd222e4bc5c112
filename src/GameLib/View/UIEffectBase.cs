/*
 * Supplies the default open and close animations that UIManager runs as coroutines on a window;
 * subclasses override either method and are registered under a key with UIManager.addUIEffect.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

namespace GameLib.View
{
    /// <summary>
    /// ui特效基类
    /// </summary>
    public class UIEffectBase
    {
        /// <summary>
        /// Key under which UIManager.init registers this default effect.
        /// </summary>
        public const string name="UIEffectBase";

        public UIEffectBase()
        { 
        }

        /// <summary>
        /// 打开界面特效
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual IEnumerator openEffect(GameObject obj)
        {
            Transform t = obj.transform;
            t.localScale = Vector3.zero;
            t.DOScale(Vector3.one, 0.5f);
            yield return new WaitForSeconds(0.5f);
        }

        public virtual IEnumerator closeEffect(GameObject obj)
        {
            yield return 0;
        }
    }
}
