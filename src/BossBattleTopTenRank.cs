/*
 * Fills the fixed row slots with players in ascending Rank order, and blanks any slot beyond the
 * player count by passing null.
 */
using Google.Protobuf.Collections;
using GameLogic.Net.Protocol;
using System;
using System.Collections.Generic;
using UnityEngine;

public class BossBattleTopTenRank : MonoBehaviour
{
	public BossBattleTopTenRankItem[] ranks;

	public void setRank(RepeatedField<BossRankPlayer> list)
	{
		int i = 0;
		// Sorting a copy leaves the incoming RepeatedField in its own order.
		List<BossRankPlayer> sorted = new List<BossRankPlayer>();
		sorted.AddRange(list);
		sorted.Sort((BossRankPlayer left, BossRankPlayer right) => (left.Rank < right.Rank) ? (-1) : ((left.Rank > right.Rank) ? 1 : 0));
		for (; i < ranks.Length; i++)
		{
			if (i < sorted.Count)
			{
				ranks[i].setData(sorted[i]);
			}
			else
			{
				ranks[i].setData(null);
			}
		}
	}
}
