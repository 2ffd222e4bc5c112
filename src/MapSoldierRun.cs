/*
 * Plays a looping walk cycle from an atlas. It advances one frame every delayTime seconds, wraps
 * at totalFrame, and builds each sprite name from the direction and the frame number.
 */
using UnityEngine.U2D;
using UnityEngine;

/// <summary>
/// 地图上小兵运动
/// </summary>
public class MapSoldierRun :MonoBehaviour {
    public int frame;//第几帧
    private float _time;
    public float delayTime = 0.33f;
    public int totalFrame = 10;
    public AniDir dir;
    public SpriteAtlas atlas;
    public SpriteRenderer sr;

    void Start() {
        // The first frame already faces the direction given at spawn, named as in Update.
        sr.sprite = atlas.GetSprite(dir == AniDir.right ? "npc_maxinnjun_" + 0 : "npc_maxinnjun_" + (int)dir + 0);
        _time = 0;
    }

    void Update() {
        _time += Time.deltaTime;
        if(_time< delayTime) {
            return;
        }
        // Subtracting, instead of resetting to zero, carries any overshoot into the next frame's
        // wait.
        _time -= delayTime;
        frame ++;
        if(frame>= totalFrame) {
            frame = 0;
        }

        if(dir == AniDir.right) {
            sr.sprite = atlas.GetSprite("npc_maxinnjun_" + frame);
        } else {
            // Direction and frame are joined as digits, so a direction of value 3 at frame 5 asks
            // for "npc_maxinnjun_35".
            sr.sprite = atlas.GetSprite("npc_maxinnjun_" + (int)dir + frame);
        }

    }
}
