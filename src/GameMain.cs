using System;
using GameLib;
using GameLib.Audio;
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using GameLogic.control;
using GameLogic.Data;
using GameLogic.Net;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using GameLogic.UI.Event;
using UnityEngine;

/// <summary>
/// The start scene's script: it starts the framework, and once the assets are up to date it
/// registers the config tables, picks the channel's SDK, registers the proxies, checks the version
/// and logs in: to the channel's SDK first when there is one, then, on its success, to the login
/// server. The loading screen (InitUI) follows its steps. It carries the Loom that runs
/// socket callbacks on the main thread, and drives the framework every frame.
/// </summary>
public class GameMain : MonoBehaviour
{
    void Awake()
    {
        gameObject.AddComponent<Loom>();
    }

    void OnDestroy()
    {
        EventCenter.removeListener(UIEventConst.SDK_Login_SUCCESS, sdkLoginFun);
    }

    void Start()
    {
        EventCenter.dispatchEvent(GameEventConst.GAME_CHECK_UPDATE, null);
        GameFramework.init(initComplete, assetsUpdated);
    }

    private void assetsUpdated()
    {
        PBData pbData = new PBData();
        DataManager.addData(pbData);
        UIManager.UiPathsConfig = pbData;
        AudioManager.configs = pbData;
        EventCenter.dispatchEvent(GameEventConst.GAME_RES_UPDATE_COMPLETE, null);
    }

    private void initComplete()
    {
        GameControl.CurrentGameChannel = (GameChannel)Enum.Parse(typeof(GameChannel), DataManager.getDefaultConfigValueByKey("channel"));
        PluginManager.current.init();
        GameConnectLogic.regProxy();
        // The volumes the settings saved (SetUI) apply from the start.
        AudioManager.musicVolume = DataManager.gd.bgV;
        AudioManager.soundVolume = DataManager.gd.soundV;
        AudioManager.playBg("bgMusic");
        EventCenter.addListener(UIEventConst.SDK_Login_SUCCESS, sdkLoginFun);
        new CheckVersion().loadVersion(() =>
        {
            EventCenter.dispatchEvent(GameEventConst.GAME_LOGIN, null);
            if (PluginManager.current.getPlatformSDK() == null)
            {
                new LoginConnect().loginServer();
            }
            else
            {
                PluginManager.current.login();
            }
        });
    }

    private void sdkLoginFun(string eventName, object data)
    {
        new LoginConnect().loginServer();
    }

    void Update()
    {
        GameFramework.update(Time.deltaTime);
        // The phone's back key asks before quitting.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            UIManager.openUI(UIName.quitUI);
        }
    }

    void OnApplicationQuit()
    {
        GameFramework.quit();
    }
}
