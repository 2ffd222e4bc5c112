/*
 * Static hub that turns each frame's touch or mouse state into a list of Finger objects and passes
 * that list to every registered gesture recognizer. Finger objects live in a dictionary keyed by
 * id and are updated in place, so start positions and times carry across frames, while fingersList
 * is rebuilt on every update. Order matters: set isSelfUpdate before init if a helper GameObject
 * should call update each frame, register recognizers after init, and set enable, because update
 * does nothing while it is false. The mouse wheel is simulated as two fingers moving apart or
 * together, so pinch recognizers react to scrolling.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using GameLib.GameInput.Gesture;

namespace GameLib.GameInput
{
    public static class InputControl
    {
        private static GameObject inputGameObject;
        /// <summary>
        /// Holds persistent per-id finger state; touch ids and the mouse ids 0, 1 and 2 share this
        /// one map.
        /// </summary>
        private static Dictionary<int, Finger> fingers = new Dictionary<int, Finger>();
        private static List<Finger> fingersList = new List<Finger>();
        /// <summary>
        /// Recognizers are kept in registration order, and processGesture updates them in that
        /// order.
        /// </summary>
        private static List<GestureRecognizer> checkGestureList = new List<GestureRecognizer>();

        public static bool enable = false;

        ///自主刷新
        public static bool isSelfUpdate = false;

        /// <summary>
        /// Clears finger state and all registered recognizers, so gestures added before init are
        /// dropped; the helper object is created only if isSelfUpdate is already true and no helper
        /// exists.
        /// </summary>
        public static void init()
        {
            fingers.Clear();
            checkGestureList.Clear();

            if (isSelfUpdate)
            {
                if (inputGameObject == null)
                {
                    inputGameObject = new GameObject("inputControl");
                    inputGameObject.AddComponent<InputControlHelper>();
                }
            }
        }

        /// <summary>
        /// Disables input and destroys the helper object, but leaves finger state and registered
        /// recognizers in place; init must run again to recreate the helper.
        /// </summary>
        public static void reset()
        {
            enable = false;
            isSelfUpdate = false;

            if (inputGameObject != null)
            {
                GameObject.Destroy(inputGameObject);
                inputGameObject = null;
            }
        }

        public static void removeGesture(GestureRecognizer gesture)
        {
            if (gesture.name == GestureEnum.None)
            {
                return;
            }
            // Walks backward so that removing an entry does not shift the indices still to be
            // visited; every matching entry is removed.
            for (int i = checkGestureList.Count - 1; i >= 0; i--)
            {
                if (checkGestureList[i] == gesture)
                {
                    checkGestureList.Remove(gesture);
                }
            }
        }

        /// <summary>
        /// Returns false for a None-named recognizer or one already registered (compared with ==),
        /// and true once the recognizer is appended.
        /// </summary>
        public static bool addGesture(GestureRecognizer gesture)
        {
            if (gesture.name == GestureEnum.None)
            {
                return false;
            }
            //先查重
            for (int i = 0; i < checkGestureList.Count; i++)
            {
                if (checkGestureList[i] == gesture)
                {
                    return false;
                }
            }
            checkGestureList.Add(gesture);
            return true;
        }

        /// <summary>
        /// Touch wins over the mouse, and mouse input is read only when no touch is down. deltaTime
        /// is not used here.
        /// </summary>
        public static void update(float deltaTime)
        {
            if (!InputControl.enable)
            {
                return;
            }
            // While self-updating, a missing helper object stops all input processing for the
            // frame.
            if (isSelfUpdate)
            {
                if (inputGameObject == null)
                {
                    return;
                }
            }
            fingersList.Clear();
            // Any touch, even one later skipped as indirect or over UI, suppresses mouse input for
            // that frame.
            if (Input.touchCount > 0)
            {
                processTouchInput();
            }
            else if (Input.mousePresent)
            {
                processMouseInput();
            }
            processGesture();
        }

        /// <summary>
        /// Returns true only when no Finger existed for the id and a new one was created and
        /// stored; GetMouseWheelFigerData uses this result to initialise new wheel fingers.
        /// </summary>
        public static bool getFingerById(int id, out Finger finger)
        {
            fingers.TryGetValue(id, out finger);
            if (finger == null)
            {
                finger = new Finger(id);
                fingers[id] = finger;
                return true;
            }
            return false;
        }

        static void processTouchInput()
        {
            Touch input;
            Finger finger;

            for (int i = 0; i < Input.touchCount; i++)
            {
                input = Input.GetTouch(i);

                if (input.type == TouchType.Indirect)
                {
                    //间接触控
                    continue;
                }

                // Touches over a UI element are left out of the list, so gestures never see them
                // and their Finger state is not updated that frame.
                if (EventSystem.current.IsPointerOverGameObject(input.fingerId))
                {
                    continue;
                }

                finger = GetTouchFingerData(input);
                fingersList.Add(finger);
            }
        }

        static void processMouseInput()
        {
             // A pointer over UI drops the whole mouse frame, including the wheel.
             var IsUI = EventSystem.current.IsPointerOverGameObject();
             if (IsUI) {return;}

            float moveScrollDelta = Input.mouseScrollDelta.y;
            if (!Mathf.Approximately(moveScrollDelta, 0))
            {
                // Two finger pinching feedback
                moveScrollDelta *= 5;
                // Wheel fingers use ids 1 and 2, apart from the left mouse button's id 0.
                Finger wheelFinger0 = GetMouseWheelFigerData(1);
                // Example: a scroll of +1 becomes 5, putting wheel finger 1 at (5,0) with delta
                // (5,0) and finger 2 at (-5,0) with delta (-5,0); both previous positions rebuild
                // to (0,0), so a pinch sees the gap grow from 0 to 10 and reports +10. A scroll of
                // -1 puts them at (-5,0) and (5,0) with the same deltas, the previous gap rebuilds
                // to 20, and the pinch delta is -10.
                wheelFinger0.position.x = wheelFinger0.position.x + moveScrollDelta;
                wheelFinger0.deltaPosition.x = Mathf.Abs(moveScrollDelta);
                fingersList.Add(wheelFinger0);

                Finger wheelFinger1 = GetMouseWheelFigerData(2);
                wheelFinger1.position = wheelFinger0.position * -1;
                wheelFinger1.deltaPosition = wheelFinger0.deltaPosition * -1;
                fingersList.Add(wheelFinger1);
            }

            // The wheel fingers are added first, so on a frame with both scrolling and a button
            // event the button finger is third in the list.
            if (Input.GetMouseButtonDown(0))
            {
                //模拟往下触摸
                Finger finger = GetMouseFingerData(0, TouchPhase.Began);
                fingersList.Add(finger);
            }
            else if (Input.GetMouseButtonUp(0))
            {
                //模拟往上hi时
                Finger finger = GetMouseFingerData(0, TouchPhase.Ended);
                fingersList.Add(finger);
            }
            else if (Input.GetMouseButton(0))
            {
                //模拟往move 时
                Finger finger = GetMouseFingerData(0, TouchPhase.Moved);
                // A held button is reported as Moved on every frame, even when the mouse is still,
                // in which case deltaPosition is (0,0).
                fingersList.Add(finger);
            }
            return;
        }

        static void processGesture()
        {
            // Recognizers are not updated at all on frames that produced no fingers.
            if (fingersList.Count > 0)
            {
                for (int i = 0; i < checkGestureList.Count; i++)
                {
                    checkGestureList[i].update(fingersList);
                }
            }
        }

        /// <summary>
        /// Returns the Finger for a wheel id with its position zeroed and its phase set to Moved,
        /// so the caller's offsets start from the origin on each frame; a newly created finger also
        /// gets its start and timing fields initialised.
        /// </summary>
        static Finger GetMouseWheelFigerData(int id)
        {
            Finger finger;
            bool isNew = getFingerById(id, out finger);

            finger.reset();
            if (isNew)
            {
                finger.phase = TouchPhase.Moved;
                finger.startPosition = Vector2.zero;
                finger.startTime = Time.time;
                finger.lastTime = 0;
                finger.deltaTime = 0;
                finger.deltaPosition = Vector2.zero;
                finger.position = Vector2.zero;
                finger.tapCount = 1;
                return finger;
            }
            finger.position = Vector2.zero;
            finger.phase = TouchPhase.Moved;
            // deltaTime is the time since this id's previous wheel frame; for example, lastTime
            // 3.0 and Time.time 3.5 give 0.5.
            finger.deltaTime = Time.time - finger.lastTime;
            finger.lastTime = Time.time;

            return finger;
        }

        /// <summary>
        /// Builds the simulated finger for the left button: Began restarts it at the cursor, and
        /// later phases compute deltaPosition from the stored position before overwriting it.
        /// </summary>
        static Finger GetMouseFingerData(int id, TouchPhase tp)
        {
            Finger finger;
            getFingerById(id, out finger);

            if (tp == TouchPhase.Began)
            {
                finger.reset();
                finger.phase = tp;
                finger.startPosition = Input.mousePosition;
                finger.startTime = Time.time;
                finger.lastTime = 0;
                finger.deltaTime = 0;
                finger.deltaPosition = Vector2.zero;
                finger.position = Input.mousePosition;
                finger.tapCount = 1;
                return finger;
            }
            finger.phase = tp;
            finger.deltaTime = Time.time - finger.lastTime;
            // Example: a stored position of (100,200) and a cursor at (110,195) give deltaPosition
            // (10,-5).
            finger.deltaPosition.x = Input.mousePosition.x - finger.position.x;
            finger.deltaPosition.y = Input.mousePosition.y - finger.position.y;
            finger.position = Input.mousePosition;
            finger.lastTime = Time.time;
            finger.tapCount = 1;
            return finger;
        }

        /// <summary>
        /// Copies the Unity Touch into the persistent Finger; on Began it first resets the finger
        /// and stamps startTime with Time.time, which the tap and swipe durations are measured
        /// from.
        /// </summary>
        static Finger GetTouchFingerData(Touch input)
        {
            Finger finger;
            getFingerById(input.fingerId, out finger);

            if (input.phase == TouchPhase.Began)
            {
                finger.reset();
                finger.phase = input.phase;
                finger.startPosition = input.position;
                finger.startTime = Time.time;
            }
            finger.phase = input.phase;
            finger.deltaTime = input.deltaTime;
            finger.deltaPosition = input.deltaPosition;
            finger.position = input.position;
            finger.tapCount = input.tapCount;
            return finger;
        }
    }
}
