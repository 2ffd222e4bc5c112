/*
 * Splits a data list into pages across a fixed set of UIPageItem slots, with left and right
 * buttons and a "current/total" label. SetData stores the list and recomputes the page count. The
 * currentPage setter keeps the page between 1 and the total, so the buttons can step past either
 * end without leaving that range. UpdateItem fills each slot from the visible page and hides slots
 * beyond the data.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;

[AddComponentMenu("UI/UIPage", 90)]
public class UIPage : MonoBehaviour
{
    private int _currentPage = 1;
    private int _totalPage = 1;

    private IList m_Data;    //缓存数据

    public List<UIPageItem> itemList;

    public Button leftBtn;
    public Button rightBtn;
    public Text pageNumText;

    public int currentPage
    {
        get
        {
            return _currentPage;
        }
        set
        {
            // With no data yet, the page is pinned to 1.
            if(m_Data == null)
            {
                _currentPage = 1;
                return;
            }
            _currentPage = Mathf.Max(1, value);
            _currentPage = Mathf.Min(_currentPage, _totalPage);
        }
    }

    void Awake()
    {
        leftBtn.onClick.AddListener(leftClickFun);
        rightBtn.onClick.AddListener(rightClickFun);
    }

    void OnDestroy()
    {
        leftBtn.onClick.RemoveListener(leftClickFun);
        rightBtn.onClick.RemoveListener(rightClickFun);
    }

    void leftClickFun()
    {
        currentPage--;
        UpdateItem();
    }

    void rightClickFun()
    {
        currentPage++;
        UpdateItem();
    }

    public void SetData<T>(object value)
    {
        m_Data = value as IList;
        // Pages round up. For example, 23 entries over 10 slots is 2.3, giving 3 pages; an empty
        // list still has its one page.
        float tmp = m_Data.Count / (float)itemList.Count;
        Debug.Log("tmp:"+tmp);
        _totalPage = Mathf.Max(1, Mathf.CeilToInt(tmp));
        // The current page is clamped again, since the new data may have fewer pages.
        currentPage = _currentPage;
        UpdateItem();
    }

    void UpdateItem()
    {
        pageNumText.text = string.Format("{0}/{1}", _currentPage, _totalPage);
        // Setting enabled turns off the Button component so it stops responding on the first page;
        // the right button does the same on the last page.
        if(_currentPage == 1)
        {
            leftBtn.enabled = false;
        }else{
            leftBtn.enabled = true;
        }

        if(_currentPage == _totalPage)
        {
            rightBtn.enabled = false;
        }else{
            rightBtn.enabled = true;
        }
        // For example, page 3 with 10 slots covers entries 20 to 29. With 23 entries, slots 0 to 2
        // show entries 20 to 22 and the rest are hidden.
        int index = (_currentPage - 1) * itemList.Count;
        int next = index + itemList.Count;
        int i = 0;
        for (int k = index; k < next; k++)
        {

            if (k < m_Data.Count)
            {
                itemList[i].SetData<object>(m_Data[k]);
                itemList[i].gameObject.SetActive(true);
            }
            else
            {
                itemList[i].gameObject.SetActive(false);
            }
            i++;
        }
    }
}
