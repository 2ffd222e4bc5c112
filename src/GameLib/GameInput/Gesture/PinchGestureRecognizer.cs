/*
 * Recognizes a two-finger pinch from the per-frame finger list and reports how much the gap
 * between the fingers changed. check accepts a frame only when both fingers are moving, LibUtil's
 * opposite-direction test passes with minDOT, the optional rotation limit holds, and the gap
 * changed by at least minDistance. Each finger's previous position is rebuilt as position minus
 * deltaPosition. An accepted change is stored in delta, and execute passes the recognizer to
 * PinchUpdateAction so the listener can read it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameLib.Utils;

namespace GameLib.GameInput.Gesture
{
    public class PinchGestureRecognizer : GestureRecognizer
    {
        public Action<PinchGestureRecognizer> PinchUpdateAction;

        public float minDOT = -0.7f;

        public float minRotation = 1f;

        public float minDistance = 5f;

        /// <summary>
        /// With this false, a frame where the line between the fingers turns by more than
        /// minRotation degrees is rejected, so a twist does not also count as a pinch.
        /// </summary>
        public bool isIgnoreRotation = true;

        private float _delta;

        public PinchGestureRecognizer()
        {
            name = GestureEnum.Pinch;
        }

        public float delta
        {
            get { return _delta; }
        }

        ~PinchGestureRecognizer()
        {
            PinchUpdateAction = null;
        }

        public override int getNeedFingerCount()
        {
            return 2;
        }

        public override bool check(List<Finger> fingers)
        {
            if (!base.check(fingers))
            {
                return false;
            }

            Finger finger0 = fingers[0];
            Finger finger1 = fingers[1];

            if (finger0.phase != TouchPhase.Moved)
            {
                return false;
            }

            if (finger1.phase != TouchPhase.Moved)
            {
                return false;
            }

            if (!LibUtil.Vector2MovedInOppositeDirections(finger0.deltaPosition, finger1.deltaPosition, minDOT))
            {
                return false;
            }

            if (!isIgnoreRotation)
            {
                float rotationDelta = SignedAngularGap(finger0, finger1,
                    finger0.position - finger0.deltaPosition,
                    finger1.position - finger1.deltaPosition);
                if (Mathf.Abs(rotationDelta) > minRotation)
                {
                    return false;
                }
            }

            // Example: fingers were at (0,0) and (100,0) and are now at (-5,0) and (105,0); the
            // gap grows from 100 to 110, so distanceDelta is +10, which passes minDistance 5,
            // while a closing pinch gives a negative value.
            float distanceDelta = computeGapDelta(finger0, finger1,
                finger0.position - finger0.deltaPosition,
                finger1.position - finger1.deltaPosition);
            if (Mathf.Abs(distanceDelta) < minDistance)
            {
                return false;
            }

            // Only accepted frames write delta; rejected frames leave the last accepted value in
            // place.
            _delta = distanceDelta;

            return true;
        }

        public override void execute(List<Finger> fingers)
        {
            if (PinchUpdateAction != null)
            {
                PinchUpdateAction(this);
            }
        }

        private float computeGapDelta(Finger finger0, Finger finger1, Vector2 refPos0, Vector2 refPos1)
        {
            Vector2 currentVec = finger0.position - finger1.position;
            Vector2 refVec = refPos0 - refPos1;
            return currentVec.magnitude - refVec.magnitude;
        }

        /// <summary>
        /// Angle between the previous and current finger1-to-finger0 directions, converted by
        /// Rad2Deg so it is compared with minRotation in degrees.
        /// </summary>
        public float SignedAngularGap(Finger finger0, Finger finger1, Vector2 refPos0, Vector2 refPos1)
        {
            var initVector = (finger0.position - finger1.position).normalized;
            var refVector = (refPos0 - refPos1).normalized;
            return Mathf.Rad2Deg * LibUtil.SignedAngle(refVector, initVector);
        }
    }
}
