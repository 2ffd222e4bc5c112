/*
 * Trades an amount of one resource for another. The left toggles pick the resource given, the
 * right toggles pick the one received, and a slider picks the amount. The left entry shows the
 * held amount minus the slider value, and the right entry shows what will be received. OK sends
 * both types and the amount through LoginProxy and closes the window. Choosing the same type on
 * both sides disables the slider and OK.
 */
using GameLib.Data;
using GameLib.Utils;
using GameLib.View;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Net.Protocol;
using GameLib.Net;
using GameLib.Event;
using GameLogic.control;
using GameLogic;
using GameLogic.Net;
using GameLogic.Data;

public class ResExchangeUI:UIView
{
    public Text headerText;
    public Button okBtn;
    public Button closeBtn;
    public Slider numBar;

    public ResExchangeItem[] leftChild;

    public ResExchangeItem[] rightChild;
    
    private ResExchangeItem leftSelect;
    private ResExchangeItem rightSelect;

    void Awake()
    {
        // The first entry on each side starts selected.
        leftSelect=leftChild[0];
        rightSelect=rightChild[0];
        numBar.wholeNumbers=true;
        numBar.onValueChanged.AddListener(numBarChangeFun);
        closeBtn.onClick.AddListener(closeFun);
        okBtn.onClick.AddListener(okFun);
      
        
    }
    void OnDestroy()
    {
        numBar.onValueChanged.RemoveListener(numBarChangeFun);
        closeBtn.onClick.RemoveListener(closeFun);
        okBtn.onClick.RemoveListener(okFun);
    }
    public override void langChangeFun (string eventName, object arg1)
    {
        headerText.text = this.GetLang ("resExchagneUI_headerText");
    }
    void okFun()
    {
        LoginProxy lp=getProxy("LoginProxy") as LoginProxy;
        lp.sendResExchange(leftSelect.resType,(int)numBar.value,rightSelect.resType);
        UIManager.closeUI("resExchangeUI");
    }
    void closeFun()
    {
         UIManager.closeUI("resExchangeUI");
    }
    void numBarChangeFun(float v)
    {
        int num=(int)v;
        uint leftNum= GameLogic.control.PlayerControl.getResNum((ResType)(leftSelect.resType));
        // leftChange sets the slider's maximum to the held amount, so with 100 held and 30 on the
        // slider the left entry shows 70.
        leftNum -=(uint)num;
        leftSelect.setText(leftNum+string.Empty);

        // For right type 6 the shown amount is doubled, so 30 on the slider shows as 60.
        if(rightSelect.resType==6)
        {
            num*=2;
        }
        if(rightSelect!=null)
        {
            rightSelect.setText(num+string.Empty);
        }
        if(num==0)
        {
            okBtn.interactable=false;
        }
        else
        {
            okBtn.interactable=true;
        }
        
    }
    
    // Use this for initialization
    void Start ()
    {
        langChangeFun(null,null);
        for(var i=0;i<leftChild.Length;i++)
        {
            leftChild[i].setData(false,leftChange);
            leftChild[i].setText(GameLogic.control.PlayerControl.getResNum((ResType)(leftChild[i].resType))+string.Empty);
         
        }
        // The loop has just switched every left entry off, so turning this one on fires its toggle
        // and runs leftChange, which sets the slider's maximum.
        leftSelect.setData(true,leftChange);
        for(var i=0;i<rightChild.Length;i++)
        {
            rightChild[i].setData(false,rightChange);
            rightChild[i].setText("0");
        }
        // In the same way, rightChange runs and shows the current amount on the chosen right
        // entry.
        rightSelect.setData(true,rightChange);
    }
    void rightChange(ResExchangeItem r)
    {
        rightSelect.setText("0");
        rightSelect=r;

        int num=(int)numBar.value;
        if(num==0)
        {
            okBtn.interactable=false;
        }
        else
        {
            okBtn.interactable=true;
        }
        if(rightSelect.resType==6)
        {
            num*=2;
        }
        if(rightSelect!=null)
        {
            rightSelect.setText(num+string.Empty);
        }
        // A resource can't be traded for itself: the slider and OK are disabled. OK is also off
        // whenever the amount is 0.
        if(rightSelect.resType==leftSelect.resType)
        {
            numBar.interactable=false;
            okBtn.interactable=false;
        }
        else
        {
            numBar.interactable=true;
        }
    }
     void leftChange(ResExchangeItem r)
    {
        
        uint leftResNum= GameLogic.control.PlayerControl.getResNum((ResType)(leftSelect.resType));
        // The previous left entry gets its full held amount back, undoing the deduction it showed
        // while selected.
        leftSelect.setText(leftResNum+string.Empty);
        leftSelect=r;
        leftResNum= GameLogic.control.PlayerControl.getResNum((ResType)(r.resType));
        leftSelect.setText(leftResNum+string.Empty);

        numBar.maxValue=leftResNum;

        
        // Resetting to 0 runs numBarChangeFun if the value changes, which redraws both entries and
        // disables OK.
        numBar.value=0;
        if(rightSelect.resType==leftSelect.resType)
        {
            numBar.interactable=false;
            okBtn.interactable=false;
        }
        else
        {
            numBar.interactable=true;
        }
    }
    // Update is called once per frame
    void Update ()
    {
        
    }
}
