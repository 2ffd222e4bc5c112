/*
 * Loops a progress bar that starts empty, grows by 0.1 every 0.33 s up to the width it had at
 * Start, and then drops back to empty.
 */
using UnityEngine;

/// <summary>
/// 地图上资源点的生产和偷保护被打断的状态
/// </summary>
public class MapResStatus : MonoBehaviour {

    public SpriteRenderer bar;
    private Vector2 barSize;
    private float time;

    void Start() {
        // The designed width becomes the full length before the visible bar is zeroed.
        barSize = bar.size;
        Vector2 size = bar.size;
        size.x =0;
        bar.size = size;
    }

    // Update is called once per frame
    void Update () {
        time += Time.deltaTime;
        if(time>= 0.33f) {
            time -= 0.33f;
            Vector2 size = bar.size;
            Vector3 pos = bar.transform.localPosition;
            size.x += 0.1f;
            if(size.x>=barSize.x) {
                size.x = 0;
            }
            // This keeps the left edge fixed. With a full width of 1 and a current width of 0.4,
            // pos.x is -0.3 and the left edge is at -0.5.
            pos.x = -(barSize.x - size.x) / 2;
            bar.size = size;
            bar.transform.localPosition = pos;
        }
    }
}
