/*
 * MonoBehaviour holding a dictionary of BaseSkill objects keyed by integer id.
 */
using UnityEngine;
using System.Collections.Generic;

public class SkillManager : MonoBehaviour
{

    Dictionary<int, BaseSkill> skills = new Dictionary<int, BaseSkill>();

}
