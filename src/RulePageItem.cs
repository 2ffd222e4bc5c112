/*
 * Shows one page of rule text: SetData casts its data to a string and puts it in the description.
 */
using UnityEngine;
using GameLib.Data;
using UnityEngine.UI;

public class RulePageItem : UIPageItem {

    public Text descText;
    //描述内容

    public override void SetData<T>(T data)
    {
        descText.text = data as string;
    }
}
