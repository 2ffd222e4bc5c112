/*
 * Wraps a toggle and a label as one selectable resource entry that reports itself through a
 * callback when switched on.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public class ResExchangeItem:MonoBehaviour
{
    public Toggle t;
    public Text label;
    public int resType;
    public Action<ResExchangeItem> callBack;
    void Awake()
    {

        t.isOn=false;
        label.text=string.Empty;

        t.onValueChanged.AddListener(changeFun);

    }
    void changeFun(bool b)
    {
        if(t.isOn&&callBack!=null)
        {
            callBack(this);
        }
    }
    public void setData(bool b,Action<ResExchangeItem> c)
    {
        callBack=c;
        // The callback is set first, so if the toggle was off, turning it on here reports at once.
        t.isOn=b;

    }
    public void setText(string str)
    {
        label.text=str;
    }
}
