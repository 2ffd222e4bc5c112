/*
 * Plays a frame animation on a SpriteRenderer by swapping in the atlas sprites named in frames,
 * one every delayTime seconds. play restarts from the first frame. Update advances on elapsed
 * time, and at the end either loops or stops on the last frame and calls playCompleteCallBack.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.U2D;

public class SpriteAnimation : MonoBehaviour
{
    public int frame;
    public SpriteAtlas atlas;
    public SpriteRenderer sr;
    public List<string> frames;
    public bool isLoop;

    private float _time;
    /// <summary>
    /// True from the start, so Update animates even without a call to play.
    /// </summary>
    private bool isPlaying = true;

    public System.Action playCompleteCallBack;

    /// <summary>
    /// Seconds per frame; 0.33 gives about three frames a second.
    /// </summary>
    public float delayTime = 0.33f;

    public void play()
    {
        isPlaying = true;
        // Needs at least one frame name.
        sr.sprite = atlas.GetSprite(frames[0]);

        _time = 0;
        frame = 0;
    }

    void Update()
    {
        if (!isPlaying)
        {
            return;
        }
        _time += Time.deltaTime;

        if (_time < delayTime)
        {
            return;
        }

        // Subtracting keeps the leftover time: a 0.4 s frame advances one sprite and carries 0.07
        // s forward.
        _time -= delayTime;
        ++frame;
        if (frame >= frames.Count)
        {
            if (isLoop)
            {
                frame = 0;
            }
            else
            {
                isPlaying = false;
                // Non-looping play holds on the last frame and fires the callback once, since
                // isPlaying stays false until play() is called again.
                frame = frames.Count - 1;
                if (playCompleteCallBack != null)
                {
                    playCompleteCallBack();
                }
            }
        }
        sr.sprite = atlas.GetSprite(frames[frame]);
    }
}
