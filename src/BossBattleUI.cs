/*
 * Boss battle screen driven by two events: "initBossBattleUI" carries the join result and
 * "showBossDamage" carries each hit's result. Both set the damage id the player must draw, demo it
 * through showAtk9Btn, and refresh the ranks, boss HP and damage description. The attack button
 * compares the pattern drawn in attackPattern with that id. A match is sent through
 * BossBattleProxy and the button stays disabled until the next showBossDamage result. A mismatch
 * re-enables the button and clears the drawing. Listeners added in Awake are removed in OnDestroy.
 */
using GameLib.Data;
using GameLib.Event;
using GameLib.View;
using GameLogic.Data;
using GameLogic.Net.Protocol;
using GameLogic.UI;
using UnityEngine;
using UnityEngine.UI;

public class BossBattleUI : UIView
{
	public Button closeBtn;

	public Button atkBtn;

	public Text atkBtnText;

	public Text totalAttackText;

	public Text label;

	public Text damageDescText;

	public Text bossHpText;

	public Image bossIcon;

	public UIProgressBar bossHpBar;

	public BossBattleTopTenRank ranks;

	public AttackPattern attackPattern;

	public ShowAttack9Btn showAtk9Btn;

	private ulong totalDamage;

	/// <summary>
	/// Fixed denominator for the HP bar and text; a BossHp of 250000 gives a fill of 0.25 and the
	/// text "250000/1000000".
	/// </summary>
	private ulong maxBossHp = 1000000uL;

	private string _currentDamageId = string.Empty;

	/// <summary>
	/// Rich-text red damage figure with a leading minus sign, filled with the hit's damage.
	/// </summary>
	private string damageStr = "<color='#ff0000'>-{0}</color>";

	private void Awake()
	{
		atkBtn.onClick.AddListener(attackFun);
		closeBtn.onClick.AddListener(closeFun);
		EventCenter.addListener("initBossBattleUI", initBossUIFun);
		EventCenter.addListener("showBossDamage", showBossDamageFun);
	}

	private void OnDestroy()
	{
		EventCenter.removeListener("showBossDamage", showBossDamageFun);
		EventCenter.removeListener("initBossBattleUI", initBossUIFun);
		atkBtn.onClick.RemoveListener(attackFun);
		closeBtn.onClick.RemoveListener(closeFun);
	}

	private void closeFun()
	{
		UIManager.closeUI("bossBattleUI");
	}

	private void showBossDamageFun(string eventName, object data)
	{
		ScDamageBoss scDamageBoss = data as ScDamageBoss;
		// The server's next id becomes the pattern the next attack must match.
		_currentDamageId = scDamageBoss.NextDamageId;
		showAtk9Btn.setData(_currentDamageId);
		string gainString = string.Format(damageStr, scDamageBoss.Damage);
		GameLogic.control.GameControl.showGamePromptByDirect(gainString);
		// Adds each hit to the total that was seeded from SelfTotalDamage on join.
		totalDamage += scDamageBoss.Damage;
		totalAttackText.text = this.GetLang("bossDamage_totalDamageText") + totalDamage;
		ranks.setRank(scDamageBoss.RankPlayers);
		bossHpBar.fillAmount = (float)scDamageBoss.BossHp / maxBossHp;
		bossHpText.text = string.Format("{0}/{1}", scDamageBoss.BossHp, maxBossHp);
		PBData pBData = getConfigData("LoadPBData") as PBData;
		BossDamageConfig bossDamageConfig = pBData.GetBossDamageConfig(_currentDamageId);
		string text = string.Format(this.GetLang("bossDamage_damageDescText"), this.GetLang(bossDamageConfig.Name), bossDamageConfig.Damage, bossDamageConfig.CritDamagePossibility);
		damageDescText.text = text;
		if (scDamageBoss.IsCrit)
		{
			playSound("dead");
		}
		// Re-enables the button that attackFun disabled and clears the drawn pattern for the next
		// attack.
		atkBtn.interactable = true;
		attackPattern.reset();
	}

	private void initBossUIFun(string eventName, object data)
	{
		Debug.Log("????????????????????");
		ScJoinBossBattle scJoinBossBattle = data as ScJoinBossBattle;
		_currentDamageId = scJoinBossBattle.DamageId;
		showAtk9Btn.setData(_currentDamageId);
		totalDamage = scJoinBossBattle.SelfTotalDamage;
		ranks.setRank(scJoinBossBattle.RankPlayers);
		bossHpBar.fillAmount = (float)scJoinBossBattle.BossHp / maxBossHp;
		bossHpText.text = string.Format("{0}/{1}", scJoinBossBattle.BossHp, maxBossHp);
		totalAttackText.text = this.GetLang("bossDamage_totalDamageText") + scJoinBossBattle.SelfTotalDamage;
		label.text = this.GetLang("bossDamage_label");
		PBData pBData = getConfigData("LoadPBData") as PBData;
		BossDamageConfig bossDamageConfig = pBData.GetBossDamageConfig(scJoinBossBattle.DamageId);
		string text = string.Format(this.GetLang("bossDamage_damageDescText"), this.GetLang(bossDamageConfig.Name), bossDamageConfig.Damage, bossDamageConfig.CritDamagePossibility);
		damageDescText.text = text;
		atkBtnText.text = this.GetLang("bossDamage_atkBtnText");
	}

	private void attackFun()
	{
		// Disabled first so the pattern is not sent twice while the result is pending.
		atkBtn.interactable = false;
		string currentData = attackPattern.getCurrentData();
		// Exact string match: for id "357159" the dots must have been entered in that order.
		if (currentData == _currentDamageId)
		{
			BossBattleProxy bossBattleProxy = getProxy("BossBattleProxy") as BossBattleProxy;
			bossBattleProxy.sendDamageBoss(currentData);
			playSound("huijian");
		}
		else
		{
			atkBtn.interactable = true;
			attackPattern.reset();
			Debug.Log("攻击错误");
			GameLogic.control.GameControl.showGamePromptByDirect("error!");
		}
	}
}
