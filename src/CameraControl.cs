/*
 * Pans an orthographic camera over the map by swipe, keeps it gliding after release, and holds the
 * view inside a rectangle. Update follows the finger while a swipe is on, then eases out the
 * leftover speed through autoScrollCurve. LateUpdate clamps the position each frame, so neither
 * step can show past the bounds. A tap stops any movement and sends the map tile under the finger
 * as events. Swipes and glides send refreshMapView while they run and GetPlayerPosTileData when
 * they end. start and stop gate all of Update.
 */
using GameLib.Event;
using GameLib.GameInput;
using GameLib.GameInput.Gesture;
using GameLogic.Map;
using UnityEngine;
using GameLogic.Net.Protocol;
using GameLib.Net;

[RequireComponent(typeof(Camera))]
public class CameraControl : MonoBehaviour
{
    private Camera camera;
    /// <summary>
    /// Map bounds in world units: x holds the low edge and y the high edge, for both the horizontal
    /// and vertical pairs.
    /// </summary>
    public Vector2 moveHorizontal = Vector2.zero;
    public Vector2 moveVertical = Vector2.zero;
    /// <summary>
    /// Maps the glide speed, as a fraction of autoScrollMaxVelocity, to how strongly it is braked:
    /// about 0.01 near rest and 1 at full speed.
    /// </summary>
    public AnimationCurve autoScrollCurve = new AnimationCurve(new Keyframe(0, 0.01f, 0, 0), new Keyframe(1, 1, 1, 1));

    /// <summary>
    /// Stored as the negative of the camera's motion, so Update subtracts it and the glide carries
    /// on in the swipe's direction.
    /// </summary>
    private Vector3 autoScrollVelocity;
    //滑动结束滑动加速时间;
    private float autoScrollDelayTime;
    /// <summary>
    /// A release faster than this is cut to a speed of 60 in swipeFinish; the value also scales the
    /// curve input.
    /// </summary>
    private float autoScrollMaxVelocity = 40;
    private Vector3 camMoveLastVelocity;
    /// <summary>
    /// Bounds for orthographicSize in pinchUpdate; a smaller size shows less of the map.
    /// </summary>
    private float zoomIn = 3;
    private float zoomOut = 5.4f;

    private bool isRun = false;

    void Awake()
    {
        camera = gameObject.GetComponent<Camera>();
    }


    void OnDestroy()
    {
    }

    void Start()
    {
        InputControl.enable = true;
        // Gesture callbacks are registered once, here; of the tap callbacks, only the click one is
        // used.
        InputControl.addGesture(new SwipeGestureRecognizer()
        { SwipeStartAction = swipeStart, SwipeUpdateAction = swipeUpdate, SwipeFinishAction = swipeFinish });
        InputControl.addGesture(new TapGestureRecognizer()
        {
            TapClickAction = tapClick,
        });
        start();
    }

    public void start()
    {
        isRun = true;
    }
    public void stop()
    {
        isRun = false;
    }

    bool isSwipe = false;
    Vector3 moveStartPos;
    void Update()
    {
        if (!isRun)
        {
            return;
        }
        // During a swipe the camera jumps to the target set by swipeUpdate, and the jump's speed
        // is kept for the glide.
        if (isSwipe)
        {
            Vector3 oldPos = transform.position;
            transform.position = targetPos;
            camMoveLastVelocity = (oldPos - transform.position) / Time.deltaTime;
        }

        if (autoScrollVelocity.magnitude > 0)
        {
            autoScrollDelayTime = autoScrollDelayTime + Time.deltaTime;
            // Braking ramps from 0 to full strength over the first half second after release.
            float _accelerate = Mathf.Clamp01(autoScrollDelayTime * 2);
            float _v = autoScrollVelocity.magnitude / autoScrollMaxVelocity;
            // Base braking is 150 units per second per second, scaled by the ramp and the curve.
            // For example, at speed 40 (v = 1, curve 1) with the full ramp and a 0.02 s frame, 3
            // units of speed are removed.
            Vector3 _removeVelocity = autoScrollVelocity.normalized * _accelerate * 150 * Time.deltaTime;
            float _t = autoScrollCurve.Evaluate(_v);
            _removeVelocity *= _t;
            // When this frame's braking would take the speed past zero, the glide ends and the
            // tile data event fires once.
            if (_removeVelocity.magnitude > autoScrollVelocity.magnitude)
            {
                autoScrollVelocity = Vector3.zero;
                autoScrollDelayTime = 0;

                EventCenter.dispatchEvent("GetPlayerPosTileData");
            }
            else
            {
                autoScrollVelocity = autoScrollVelocity - _removeVelocity;
                EventCenter.dispatchEvent("refreshMapView");
            }
        }
        Vector3 _targetPosition = transform.position;
        _targetPosition -= autoScrollVelocity * Time.deltaTime;
        // Keeps the camera's depth; only x and y move.
        _targetPosition.z = transform.position.z;
        transform.position = _targetPosition;
    }

    /// <summary>
    /// Clamps after Update's moves, so both the swipe and the glide stay within the bounds.
    /// </summary>
    void LateUpdate()
    {
        computeCameraPos();
    }

    public void OnDrawGizmosSelected()
    {
        Debug.DrawLine(new Vector3(moveHorizontal.x, moveVertical.y, 0), new Vector3(moveHorizontal.x, moveVertical.x, 0), Color.blue);
        Debug.DrawLine(new Vector3(moveHorizontal.x, moveVertical.x, 0), new Vector3(moveHorizontal.y, moveVertical.x, 0), Color.blue);
        Debug.DrawLine(new Vector3(moveHorizontal.y, moveVertical.x, 0), new Vector3(moveHorizontal.y, moveVertical.y, 0), Color.blue);
        Debug.DrawLine(new Vector3(moveHorizontal.y, moveVertical.y, 0), new Vector3(moveHorizontal.x, moveVertical.y, 0), Color.blue);
    }

    void pinchUpdate(PinchGestureRecognizer gesture)//缩放
    {
        Debug.Log("pinch:" + gesture.delta);
        // A pinch delta of 50 changes the size by 1, and the result is clamped to the range 3 to
        // 5.4.
        camera.orthographicSize -= gesture.delta / 50;
        camera.orthographicSize = Mathf.Clamp(camera.orthographicSize, zoomIn, zoomOut);
    }

    void swipeStart(SwipeGestureRecognizer gesture)
    {
        // Stops any glide and records where the camera was, so the swipe moves relative to that
        // spot.
        autoScrollVelocity = Vector3.zero;
        moveStartPos = transform.position;
    }


    Vector3 targetPos;
    void swipeUpdate(SwipeGestureRecognizer gesture)//移动中
    {
        isSwipe = true;
        Vector3 curCameraPos = transform.position;
        // Both points use the current camera, so their difference is the finger's travel in world
        // units. The camera moves the opposite way, so the map follows the finger.
        Vector2 currentWorldPos = camera.ScreenToWorldPoint(gesture.currentPosition);
        Vector2 startWorldPos = camera.ScreenToWorldPoint(gesture.startPosition);

        Vector2 deltaPos = currentWorldPos - startWorldPos;
        curCameraPos.x = moveStartPos.x - deltaPos.x;
        curCameraPos.y = moveStartPos.y - deltaPos.y;
        targetPos = curCameraPos;
        EventCenter.dispatchEvent("refreshMapView");
    }

    void swipeFinish(SwipeGestureRecognizer gesture)
    {
        //在移动一段距离就停止
        isSwipe = false;
        // Carries the last frame's swipe speed into the glide.
        autoScrollVelocity = camMoveLastVelocity;
        if (autoScrollVelocity.magnitude > autoScrollMaxVelocity)
        {
            autoScrollVelocity = autoScrollVelocity.normalized * 60;
        }

        EventCenter.dispatchEvent("GetPlayerPosTileData");
    }

    void tapDown(TapGestureRecognizer gesture)
    {
        Debug.Log("tapDown");
    }

    void tapUp(TapGestureRecognizer gesture)
    {
        Debug.Log("tapUp");
    }

    void tapClick(TapGestureRecognizer gesture)
    {
        // A tap stops any movement, a swipe or the glide after it, before picking the tile under
        // the finger.
        if (isSwipe || autoScrollVelocity.magnitude > 0)
        {
            isSwipe = false;
            autoScrollVelocity = Vector3.zero;
        }
        Vector2 p2 = gesture.currentPosition;
        Vector3 p3 = camera.ScreenToWorldPoint(p2);
        // The world point is converted to map tile coordinates and sent to both listeners.
        Point pp = MapUtil.posToMapTilePos(p3.x, p3.y);

        EventCenter.dispatchEvent("showMapTileOperate", pp);

        EventCenter.dispatchEvent("showPos", pp);
    }

    void tapLongClick(TapGestureRecognizer gesture)
    {
        Debug.Log("tapLongClick");
    }

    //设置相机初始化的坐标
    public void setCameraPos(Vector3 v3)
    {
        camera.transform.position = v3;
        computeCameraPos();
    }

    /// <summary>
    /// Half the view's height is orthographicSize and half its width is that times the aspect. For
    /// example, size 5 and aspect 1.6 with bounds x 0 to 30 keep the centre x between 8 and 22.
    /// </summary>
    void computeCameraPos()
    {
        //以相机位置为中点，屏幕尺寸为框，不能超过mapSize的范围
        float h = camera.orthographicSize;
        float w = camera.aspect*h;

        float leftLimit = moveHorizontal.x + w;
        float rightLimit = moveHorizontal.y - w;
        float topLimit = moveVertical.y - h;
        float bottomLimit = moveVertical.x + h;
        Vector3 newPos = transform.position;
        newPos.x = Mathf.Clamp(newPos.x, leftLimit, rightLimit);
        newPos.y = Mathf.Clamp(newPos.y, bottomLimit, topLimit);
        transform.position = newPos;
    }
}
