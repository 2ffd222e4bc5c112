/*
 * Drives a health-bar shader through its SpriteRenderer's material, fetched once on first use:
 * _Color sets the tint and _progress the fill.
 */
using UnityEngine;

public class HpBar : MonoBehaviour
{
    private Material m_material;

    public Material material
    {
        get
        {
            if (m_material == null)
            {
                m_material = gameObject.GetComponent<SpriteRenderer>().material;
            }

            return m_material;
        }
    }
    public void setColor(Color c)
    {
        material.SetColor("_Color", c);
    }

    public void setProgress(float value)
    {
        material.SetFloat("_progress", value);
    }
}
