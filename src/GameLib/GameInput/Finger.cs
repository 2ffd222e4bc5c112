/*
 * Holds the state of one touch by fingerId: current position, movement delta, phase and tap count,
 * plus where and when the touch started.
 */
using UnityEngine;

namespace GameLib.GameInput
{
    public class Finger
    {
        public int fingerId;
        public Vector2 position;
        public Vector2 deltaPosition;
        public float deltaTime;
        public int tapCount;
        public TouchPhase phase;

        public Vector2 startPosition;
        public float startTime;
        public float lastTime;


        public Finger(int id)
        {
            fingerId = id;
            startPosition = Vector2.zero;
            startTime = 0;
            tapCount = 0;
        }

        public void reset()
        {
            position = Vector2.zero;
            deltaPosition = Vector2.zero;
            deltaTime = 0;
            // reset marks the finger Ended and zeroes its motion; tapCount, startPosition and
            // fingerId are left as they are.
            phase = TouchPhase.Ended;
            startTime = 0;
        }
    }
}
