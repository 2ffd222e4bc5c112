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
using UnityEngine;

/// <summary>
/// The start scene's script: it starts the framework, and once the assets are up to date it
/// registers the config tables, picks the channel's SDK, registers the proxies, checks the version
/// and logs in. The loading screen (InitUI) follows its steps. It carries the Loom that runs
/// socket callbacks on the main thread, and drives the framework every frame.
/// </summary>
public class GameMain : MonoBehaviour
{
    void Awake()
    {
        gameObject.AddComponent<Loom>();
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
        AudioManager.playBg("bgMusic");
        new CheckVersion().loadVersion(() =>
        {
            EventCenter.dispatchEvent(GameEventConst.GAME_LOGIN, null);
            new LoginConnect().loginServer();
        });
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
