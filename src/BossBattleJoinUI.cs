/*
 * Join dialog that shows a header and a countdown to the next 12:00 by server time. langChangeFun
 * builds both texts from localized format strings, Start runs it once, and the close button closes
 * this UI by its name.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using GameLogic.UI;
using System;
using UnityEngine;
using UnityEngine.UI;

public class BossBattleJoinUI : UIView
{
	public Text headerText;

	public Text showText;

	public Button closeBtn;

	private void Awake()
	{
		closeBtn.onClick.AddListener(closeFun);
	}

	private void OnDestroy()
	{
		closeBtn.onClick.RemoveListener(closeFun);
	}

	private void closeFun()
	{
		UIManager.closeUI("bossBattleJoinUI");
	}

	public override void langChangeFun(string eventName, object arg1)
	{
		headerText.text = this.GetLang("bossBattleJoinUI_header");
		string text = this.GetLang("bossBattleJoinUI_showText");
		DateTime dateTime = GameLib.Utils.LibUtil.ConvertIntDateTime(GameLogic.control.PlayerControl.serverTime);
		DateTime noon = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 12, 0, 0);
		double nextTime = GameLib.Utils.LibUtil.ConvertDateTimeInt(noon);
		// From noon onward the target moves to the next day, e.g. at 13:00 the countdown is 82800
		// seconds, 23 hours.
		if (GameLogic.control.PlayerControl.serverTime >= nextTime)
		{
			nextTime += 86400.0;
		}
		string timeLeft = GameLib.Utils.LibUtil.showTimeHHMMSS((int)(nextTime - GameLogic.control.PlayerControl.serverTime));
		showText.text = string.Format(text, timeLeft);
	}

	private void Start()
	{
		langChangeFun(null, null);
	}

	private void Update()
	{
	}
}
