/*
 * Plays a sprite sequence on the attached Image, stepping frames by elapsed time rather than by
 * frame count. Update accumulates time over one cycle of frameInterval times the sprite count. It
 * turns that time into a 0 to 1 fraction, reversed while pingPong runs backward, and maps the
 * fraction to a sprite index. Start shows frame 0 and runs only when isAutoStart is set; play
 * restarts from the first frame and stop freezes the current one.
 */
using UnityEngine;
using GameLib.View;
using UnityEngine.UI;
using GameLib.Event;

/// <summary>
/// UI动画
/// </summary>
[RequireComponent(typeof(Image))]
public class UIAnimation : MonoBehaviour
{
    public bool isAutoStart = true;
    public float frameInterval = 0.03f;
    public Sprite[] sprites;
    public AnimationPlayType playType;

    private Image image;
    private int spriteIndex;
    private bool isRun;

    private float percentage;
    private bool reversal;

    private float totalTime;
    private float time;

    void OnDestroy()
    {
        isRun = false;
        sprites = null;
        image = null;
    }

    void Start()
    {
        //默认第一帧
        spriteIndex = 0;
        // For example, 10 sprites at 0.03 seconds each give a 0.3 second cycle.
        totalTime = frameInterval * sprites.Length;
        image = GetComponent<Image>();
        image.sprite = sprites[spriteIndex];
        image.SetNativeSize();
        if (isAutoStart)
        {
            isRun = true;
        }
    }

    public void play()
    {
        // reversal is not reset, so a pingPong animation restarts in the direction it last had.
        isRun = true;
        spriteIndex = 0;
        time = 0;
        totalTime = frameInterval * sprites.Length;
    }

    public void stop()
    {
        isRun = false;
    }

    /// <summary>
    /// 动画更新
    /// </summary>
    void Update()
    {
        if (!isRun)
        {
            return;
        }

        // Recomputed every frame so changes to frameInterval or sprites take effect at once.
        totalTime = frameInterval * sprites.Length;

        time += Time.deltaTime;

        // Subtracting keeps the overshoot. pingPong flips direction; once stops on its last frame.
        if (time > totalTime)
        {
            time -= totalTime;
            if (playType == AnimationPlayType.pingPong)
            {
                reversal = !reversal;
            }
            else if (playType == AnimationPlayType.once)
            {
                isRun = false;
                time = totalTime;
            }
        }

        //计算出百分比
        if (reversal)
        {
            percentage = 1 - time / totalTime;
        }
        else
        {
            percentage = time / totalTime;
        }

        // For example, 10 sprites at 50% gives frame 5. An index equal to the length, at the very
        // end, is the last frame.
        spriteIndex = (int)(percentage * sprites.Length);
        spriteIndex = (spriteIndex >= sprites.Length) ? sprites.Length - 1 : spriteIndex;
        image.sprite = sprites[spriteIndex];
        image.SetNativeSize();
    }
}
