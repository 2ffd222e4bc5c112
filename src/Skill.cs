/*
 * This is the base attack animation; the default play waits one frame and does nothing else.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Skill : MonoBehaviour
{
    public virtual IEnumerator play( GameObject target )
    {
        yield return null;
    }
}
