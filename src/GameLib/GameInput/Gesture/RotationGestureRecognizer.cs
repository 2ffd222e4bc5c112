/*
 * Recognizes a two-finger rotation and reports the angle the fingers turned. check requires both
 * fingers to be moving in directions that LibUtil's test accepts with minDOT. It then measures how
 * far the line between them turned since the previous frame, using positions rebuilt as position
 * minus deltaPosition. Turns smaller than minRotation degrees are rejected; otherwise the signed
 * angle is stored in rotationDelta and execute passes the recognizer to RotationUpdateAction.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameLib.Utils;

namespace GameLib.GameInput.Gesture
{
    public class RotationGestureRecognizer : GestureRecognizer
    {
        public Action<RotationGestureRecognizer> RotationUpdateAction;

        public float minDOT = -0.7f;

        public float minRotation = 1;

        private float _rotationDelta;

        public RotationGestureRecognizer()
        {
            name = GestureEnum.Rotation;
        }

        public float rotationDelta
        {
            get { return _rotationDelta; }
        }

        ~RotationGestureRecognizer()
        {
            RotationUpdateAction = null;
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

            float rotationDelta = SignedAngularGap(finger0, finger1, finger0.position - finger0.deltaPosition,
                finger1.position - finger1.deltaPosition);
            // Example: the finger1-to-finger0 vector goes from (100,0) to (100,2), about 1.15
            // degrees, which clears minRotation 1; the distance between the fingers is not checked
            // here, so one movement can satisfy both this and the pinch recognizer.
            if (Mathf.Abs(rotationDelta) < minRotation)
            {
                return false;
            }

            // Only accepted frames update the angle; rejected frames keep the previous value.
            _rotationDelta = rotationDelta;

            return true;
        }

        public override void execute(List<Finger> fingers)
        {
            if (RotationUpdateAction != null)
            {
                RotationUpdateAction(this);
            }
        }

        public float SignedAngularGap(Finger finger0, Finger finger1, Vector2 refPos0, Vector2 refPos1)
        {
            var initVector = (finger0.position - finger1.position).normalized;
            var refVector = (refPos0 - refPos1).normalized;
            return Mathf.Rad2Deg * LibUtil.SignedAngle(refVector, initVector);
        }
    }
}
