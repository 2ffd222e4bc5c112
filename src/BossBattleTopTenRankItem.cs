/*
 * Shows one ranked player's name and damage, or empties both texts when given null, as happens for
 * unfilled slots.
 */
using GameLogic.Net.Protocol;
using UnityEngine;
using UnityEngine.UI;

public class BossBattleTopTenRankItem : MonoBehaviour
{
	public Text nameText;

	public Text damageText;

	public void setData(BossRankPlayer player)
	{
		if (player != null)
		{
			nameText.text = player.Name;
			damageText.text = player.Damage.ToString();
		}
		else
		{
			nameText.text = string.Empty;
			damageText.text = string.Empty;
		}
	}
}
