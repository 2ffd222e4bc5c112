/*
 * Shows a reward summary window. The data arrives as the showRewardUI_showData event, carrying
 * optional text, a resource bag and a list of items. Each call hides all seven resource rows, then
 * shows only those with a positive amount. It also replaces the item icons with fresh copies of a
 * hidden template, one ShowRewardItem per item, each of which loads the item atlas and shows the
 * item's sprite and count.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.UI;
using GameLogic.Net.Protocol;
using GameLib.Net.AssetBundleNet;

public class ShowRewardItem :MonoBehaviour
{
    public Image icon;
    public Text numText;

    public void SetData(ItemData data)
    {
        // The atlas is loaded on every SetData call, with this object passed to the loader.
        TextureAtals atals = AssetBundleLoader.Load<TextureAtals>(gameObject, "assets/gamelogic/res/image/itemAtlas.asset");

        // Item sprites are named by the item Id as a string.
        icon.sprite = atals.getSpriteByName( data.Id.ToString());
        numText.text = data.Num.ToString();
    }

    void Start()
    {
  

    }

    // Update is called once per frame
    void Update()
    {

    }
}

public class ShowRewardUI : UIView {


    public Text showText;


    public Text okBtnText;
    public Button okBtn;



    //gold
    public Transform goldT;
    public Transform diamondT;
    public Transform FoodT;
    public Transform IronOreT;
    public Transform WoodT;
    public Transform CrystalT;
    public Transform SteelT;

    public Text goldText;
    public Text diamondText;
    public Text FoodText;
    public Text IronOreText;
    public Text WoodText;
    public Text CrystalText;
    public Text SteelText;


    public Transform itemParent;
    public ShowRewardItem itemTemp;

    void Awake()
    {
        // The template stays hidden; only its copies are turned on in showFun.
        itemTemp.gameObject.SetActive(false);

        this.okBtn.onClick.AddListener(okFun);

        EventCenter.addListener("showRewardUI_showData", showFun);
    }

    void OnDestroy()
    {
        this.okBtn.onClick.RemoveListener(okFun);
        EventCenter.removeListener("showRewardUI_showData", showFun);
    }

    public override  void langChangeFun(string eventName, object arg1)
    {
        okBtnText.text = this.GetLang("ok");
    }


    void okFun()
    {
        UIManager.closeUI("showRewardUI");
    }

    void showFun(string eventName, object data)
    {

        ShowRewardData show = data as ShowRewardData;

        // A null or empty text leaves the label empty, so text from an earlier reward never
        // remains.
        if (!string.IsNullOrEmpty(show.showText))
        {
            showText.text = show.showText;
        }
        else
        {
            showText.text = string.Empty;
        }

        // Rows are reset first so a reward without a resource does not keep the row from a
        // previous call.
        goldT.gameObject.SetActive(false);
        diamondT.gameObject.SetActive(false);
        FoodT.gameObject.SetActive(false);
        WoodT.gameObject.SetActive(false);
        SteelT.gameObject.SetActive(false);
        CrystalT.gameObject.SetActive(false);
        IronOreT.gameObject.SetActive(false);

        // With no resource bag, every resource row stays hidden.
        if (show.res != null)
        {
            if (show.res.Gold > 0)
            {
                goldT.gameObject.SetActive(true);
                goldText.text = show.res.Gold.ToString();
            }

            if (show.res.Diamond > 0)
            {
                diamondT.gameObject.SetActive(true);
                diamondText.text = show.res.Diamond.ToString();
            }

            if (show.res.Food > 0)
            {
                FoodT.gameObject.SetActive(true);
                FoodText.text = show.res.Food.ToString();
            }

            if (show.res.Wood > 0)
            {
                WoodT.gameObject.SetActive(true);
                WoodText.text = show.res.Wood.ToString();
            }

            if (show.res.IronOre > 0)
            {
                IronOreT.gameObject.SetActive(true);
                IronOreText.text = show.res.IronOre.ToString();
            }

            if (show.res.Crystal > 0)
            {
                CrystalT.gameObject.SetActive(true);
                CrystalText.text = show.res.Crystal.ToString();
            }

            if (show.res.Steel > 0)
            {
                SteelT.gameObject.SetActive(true);
                SteelText.text = show.res.Steel.ToString();
            }
        }

        // Item copies from an earlier call are removed first; the template stays.
        for (int i = itemParent.childCount - 1; i >= 0; i--)
        {
            if (itemParent.GetChild(i) != itemTemp.transform)
            {
                Destroy(itemParent.GetChild(i).gameObject);
            }
        }

        if (show.items != null)
        {
            for (int i = 0; i < show.items.Count; i++)
            {
                // Each copy is parented without keeping world position, then turned on, since the
                // template it was cloned from is inactive.
                GameObject temp = GameObject.Instantiate(itemTemp.gameObject);
                temp.transform.SetParent(itemParent, false);
                temp.SetActive(true);
                ShowRewardItem item = temp.GetComponent<ShowRewardItem>();

                item.SetData(show.items[i]);
            }
        }
    }

	// Use this for initialization
	void Start () {
        langChangeFun(null, null);

        playSound("getGameReward");
	}

}
