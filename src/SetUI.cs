/*
 * Drives the settings window. A language dropdown and two volume sliders write straight into the
 * saved game data and save it on every change. Awake must run first: it loads the storage object,
 * takes the game data from it and hooks up the controls. Start then fills the texts and moves the
 * controls to the saved values.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using Google.Protobuf;
using UnityEngine;
using UnityEngine.UI;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameLib.Net;
using GameLib.Audio;
using GameLogic.UI;
using GameLogic.control;
public class SetUI : UIView {

    public Text playerIdText;

    public Text headerText;

    public Button closeBtn;

    public Dropdown langList;
    //语言切换

    public Text langText;

    public Text bgmText;
    //背景音量
    public Slider bgmBar;

    public Text soundEffectText;
    //音效
    public Slider soundEffectSlider;

    private StorageData sd;
    private GameData gd;

    /// <summary>
    /// The dropdown index picks a language from this array, so its entries must match the
    /// dropdown's option order: index 0 is zh, 1 is en.
    /// </summary>
    private string[] langs;

    private void Awake()
    {
        langs = new string[] { "zh", "en" };
        sd = DataManager.getData(DataManager.localStorageDataName) as StorageData;
        gd = sd.BinEncoding as GameData;
        closeBtn.onClick.AddListener(closeFun);
        langList.onValueChanged.AddListener(langChangeFun);
        bgmBar.onValueChanged.AddListener(bgmFun);
        soundEffectSlider.onValueChanged.AddListener(soundFun);
    }

    void OnDestroy()
    {
        closeBtn.onClick.RemoveListener(closeFun);
        langList.onValueChanged.RemoveListener(langChangeFun);
        bgmBar.onValueChanged.RemoveListener(bgmFun);
        soundEffectSlider.onValueChanged.RemoveListener(soundFun);
    }


    /// <summary>
    /// Each slider movement sets the audio manager's volume, applies it at once and saves to
    /// storage, so dragging saves many times.
    /// </summary>
    void bgmFun(float v)
    {
        AudioManager.musicVolume = v;
        AudioManager.updateMusicVolume();
        gd.bgV = v;
        sd.save();
    }

    void soundFun(float v)
    {
        AudioManager.soundVolume = v;
        AudioManager.updateSoundVolume();

        gd.soundV = v;
        sd.save();

    }

    /// <summary>
    /// This overload is bound to the dropdown. It stores the language key, saves it and then asks
    /// the UI manager to switch languages.
    /// </summary>
    void langChangeFun(int  index)
    {
        string  l = langs[index];
        gd.langKey = l;
        sd.save();
        UIManager.changeLangauge(l);
    }

    void closeFun()
    {
        UIManager.closeUI("setUI");
    }


    public override  void langChangeFun(string eventName, object arg1)
    {
        headerText.text = this.GetLang("setUI_HeaderText");
        langText.text = this.GetLang("setUI_text1");
        bgmText.text = this.GetLang("setUI_text2");
        soundEffectText.text = this.GetLang("setUI_text3");
        playerIdText.text = string.Format("ID:{0}", PlayerControl.getShowId());

    }

    // Use this for initialization
    void Start () {
        langChangeFun(null, null);

        // Setting a slider's value through code raises onValueChanged when the value differs, so
        // these lines can also run bgmFun and soundFun and save again.
        bgmBar.value = gd.bgV;
        soundEffectSlider.value = gd.soundV;

        for (int i = 0; i < langs.Length; i++)
        {
            // If the current language key is not in the array, the dropdown keeps its default
            // selection.
            if (DataManager.langKey == langs[i])
            {
                langList.value = i;
            }
        }

    }
	
	// Update is called once per frame
	void Update () {
	
	}

}
