/*
 * Base gesture recognizer: update calls check, and calls execute only if check passes. The base
 * check passes only when the finger list holds exactly getNeedFingerCount fingers, one by default,
 * and subclasses override the count, check or execute.
 */
using System.Collections.Generic;
using UnityEngine;


namespace GameLib.GameInput.Gesture
{
    public class GestureRecognizer
    {
        public GestureEnum name;

        public GestureRecognizer()
        {
        }

        public virtual int getNeedFingerCount()
        {
            return 1;
        }

        public virtual bool check(List<Finger> fingers)
        {
            // Example: a two-finger list fails here against the default count of 1, so execute is
            // skipped.
            if (fingers.Count != getNeedFingerCount())
            {
                return false;
            }

            return true;
        }

        public virtual void execute(List<Finger> fingers)
        {
        }

        public void update(List<Finger> fingers)
        {
            if (!check(fingers))
            {
                return;
            }

            execute(fingers);
        }
    }
}
