/*
 * Tracks a single-finger drag as a start, update and finish sequence driven by the first finger's
 * phase. Began records startPosition and time zero, and Moved reports the elapsed time. Ended
 * fires the finish callback only if a Moved frame came first. currentPosition is refreshed on
 * every call, and time is measured against the finger's startTime, which InputControl sets when
 * the touch begins.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameLib.Utils;

namespace GameLib.GameInput.Gesture
{
    public class SwipeGestureRecognizer : GestureRecognizer
    {
        public Action<SwipeGestureRecognizer> SwipeStartAction;

        public Action<SwipeGestureRecognizer> SwipeUpdateAction;

        public Action<SwipeGestureRecognizer> SwipeFinishAction;

        public Vector2 startPosition;

        public Vector2 currentPosition;

        public float time = 0;

        /// <summary>
        /// Set by a Moved frame and cleared on Began and after finishing, so a press and release
        /// without movement fires no finish callback.
        /// </summary>
        private bool isMove;

        public SwipeGestureRecognizer()
        {
            name = GestureEnum.Swipe;
        }

        ~SwipeGestureRecognizer()
        {
            SwipeUpdateAction = null;
            SwipeStartAction = null;
            SwipeFinishAction = null;
        }

        public override int getNeedFingerCount()
        {
            return 1;
        }

        public override bool check(List<Finger> fingers)
        {
            if (!base.check(fingers))
            {
                return false;
            }

            return true;
        }

        public override void execute(List<Finger> fingers)
        {
            Finger finger0 = fingers[0];
            currentPosition = finger0.position;

            if (finger0.phase == TouchPhase.Began)
            {
                isMove = false;
                startPosition = finger0.position;
                time = 0;
                if (SwipeStartAction != null)
                {
                    SwipeStartAction(this);
                }
            }
            else if (finger0.phase == TouchPhase.Moved)
            {
                isMove = true;
                // Elapsed seconds since the touch began; for example, startTime 2.0 and Time.time
                // 2.35 give 0.35.
                time = Time.time - finger0.startTime;
                if (SwipeUpdateAction != null)
                {
                    SwipeUpdateAction(this);
                }
            }
            else if (finger0.phase == TouchPhase.Ended && isMove)
            {
                // Canceled and Stationary phases match no branch, so they send no callback.
                time = Time.time - finger0.startTime;
                if (SwipeFinishAction != null)
                {
                    SwipeFinishAction(this);
                }
                isMove = false;
            }
        }
    }
}
