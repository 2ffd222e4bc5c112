/*
 * Shows short floating messages. Each showGamePrompt or showGamePromptText event clones a hidden
 * text template under this layer. The clone rises and fades, then is removed, and the layer closes
 * itself once only the template is left. showFun looks its string up as a language key;
 * showTextFun shows the string as given.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using GameLib.Audio;
using GameLib.Net;
using GameLogic.UI;

public class ShowGamePrompt : UIView {

    public GameObject tmp;

    void Awake()
    {
        EventCenter.addListener("showGamePrompt", showFun);
        EventCenter.addListener("showGamePromptText", showTextFun);
        // The template stays hidden and is only cloned; the copies are turned on one by one.
        tmp.SetActive(false);
    }

    void OnDestroy()
    {
        EventCenter.removeListener("showGamePromptText", showTextFun);
        EventCenter.removeListener("showGamePrompt", showFun);
    }

    public void showTextFun(string eventName, object data)
    {
        string d = data as string;
        GameObject tm = GameObject.Instantiate(tmp);
        tm.transform.SetParent(this.transform, false);
        tm.SetActive(true);
        Text t = tm.GetComponent<Text>();
        t.text = d;

        // The copy rises 100 units in world space over 1 second and fades out during the last half
        // second. Several prompts can float at once, each on its own tween.
        tm.transform.DOMoveY(tm.transform.position.y + 100, 1);
        t.DOFade(0, 0.5f).SetDelay(0.5f).OnComplete(delegate()
        {
            // Destroy takes effect at the end of the frame, so the copy leaves the layer first; a
            // count of 1 then means only the hidden template is left.
            tm.transform.SetParent(null);
            GameObject.Destroy(tm);
            if (this.transform.childCount == 1)
            {
                //没有
                UIManager.closeUI("showGamePrompt");
            }
        });

    }

    void showFun(string eventName, object data)
    {
        string d = data as string;
        GameObject tm = GameObject.Instantiate(tmp);
        tm.transform.SetParent(this.transform, false);
        tm.SetActive(true);
        Text t = tm.GetComponent<Text>();
        t.text = this.GetLang( d);

        tm.transform.DOMoveY(tm.transform.position.y + 100, 1);
        t.DOFade(0, 0.5f).SetDelay(0.5f).OnComplete(delegate()
        {
            // Same cleanup as in showTextFun: the copy is unparented before the child count is
            // checked.
            tm.transform.SetParent(null);
            GameObject.Destroy(tm);
            if (this.transform.childCount == 1)
            {
                //没有
                UIManager.closeUI("showGamePrompt");
            }
        });

    }

    public override  void langChangeFun(string eventName, object arg1)
    {

            
    }

    // Use this for initialization
    void Start()
    {
        langChangeFun(null, null);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
