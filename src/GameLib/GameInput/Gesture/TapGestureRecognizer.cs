/*
 * Turns one finger's press and release into tap events. Began marks the finger down, records the
 * start point and fires TapDownAction. A later Ended or Canceled measures the hold time against
 * the finger's startTime and fires TapUpAction. If the finger also stayed within 3 units of its
 * start, a hold shorter than clickMaxTime seconds fires TapClickAction and a longer one fires
 * TapLongClickAction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GameLib.GameInput.Gesture
{
    public class TapGestureRecognizer : GestureRecognizer
    {
        public Action<TapGestureRecognizer> TapDownAction;
        public Action<TapGestureRecognizer> TapUpAction;
        public Action<TapGestureRecognizer> TapClickAction;
        public Action<TapGestureRecognizer> TapLongClickAction;

        /// <summary>
        /// Measured in seconds; a hold of exactly this length counts as a long click because the
        /// test is strictly less than.
        /// </summary>
        public float clickMaxTime = 0.2f;

        private Vector2 startPoint;
        public Vector2 currentPosition;
        public float clickTime = 0;

        /// <summary>
        /// Set by Began, so a release with no recorded press fires nothing.
        /// </summary>
        bool isDown = false;

        public TapGestureRecognizer()
        {
            name = GestureEnum.Tap;
        }

        ~TapGestureRecognizer()
        {
            TapDownAction = null;
            TapUpAction = null;
            TapClickAction = null;
            TapLongClickAction = null;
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
            if (finger0.phase == TouchPhase.Ended || finger0.phase == TouchPhase.Canceled)
            {
                if (isDown)
                {
                    clickTime = Time.time - finger0.startTime;
                    if (this.TapUpAction != null)
                    {
                        this.TapUpAction(this);
                    }
                    // Example: pressing at (100,100) and releasing at (102,102) is about 2.8 units
                    // away and can still click; releasing at (104,100) is 4 away and ends here
                    // after TapUpAction with no click.
                    if ((currentPosition - startPoint).magnitude > 3.0f)
                    {
                        return;
                    }
                    // Example with clickMaxTime 0.2: a 0.15 s hold is a click and a 0.5 s hold is
                    // a long click.
                    if (clickTime < clickMaxTime)
                    {
                        if (TapClickAction != null)
                        {
                            TapClickAction(this);
                        }
                    }
                    else
                    {
                        if (TapLongClickAction != null)
                        {
                            TapLongClickAction(this);
                        }
                    }
                }
                isDown = false;
            }
            else if (finger0.phase == TouchPhase.Began)
            {
                isDown = true;
                startPoint = finger0.position;
                if (this.TapDownAction != null)
                {
                    this.TapDownAction(this);
                }
            }
        }
    }
}
