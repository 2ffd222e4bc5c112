/*
 * Attaches a skill component by id: 1001 to 1006 map to Skill1001 to Skill1006 and other ids to
 * Skill1001. addMonsterSkill adds Skill1001 whatever the id.
 */
using UnityEngine;

public class SkillHelper
{
	public static void addMonsterSkill(GameObject obj, int id)
	{
		obj.AddComponent<Skill1001>();
	}

	public static void addSkill(GameObject obj, int id)
	{
		switch (id)
		{
		case 1001:
			obj.AddComponent<Skill1001>();
			break;
		case 1002:
			obj.AddComponent<Skill1002>();
			break;
		case 1003:
			obj.AddComponent<Skill1003>();
			break;
		case 1004:
			obj.AddComponent<Skill1004>();
			break;
		case 1005:
			obj.AddComponent<Skill1005>();
			break;
		case 1006:
			obj.AddComponent<Skill1006>();
			break;
		default:
			obj.AddComponent<Skill1001>();
			break;
		}
	}
}
