/*
 * Tests camera and network calls. Every frame it casts rays through the middles of the left,
 * right, bottom and top screen edges onto the ground plane y = 0. It draws those rays and a blue
 * outline of the visible ground in the Scene view. It also holds handlers that log socket, message
 * and gesture events, sends a Mobile-type protobuf message after a successful connect, and stops
 * the GameClient singleton when the application quits.
 */
using UnityEngine;
using GameLib.GameInput.Gesture;
using GameLib.Net.ClientSocket;
using GameLib.Event;
using GameLib.Net.ProtobufProtocol;
using GameLib.Utils;
using GameLib.Net.AssetBundleNet;

public class test : MonoBehaviour {
	private Mesh m;
	public Material m1;
	public Texture t;
	private float count;
	
	private SwipeGestureRecognizer swipe = new SwipeGestureRecognizer ();
	/// <summary>
	/// A plane with normal +Y at distance 0 from the origin, that is, the ground y = 0.
	/// </summary>
	private Plane xzPlane = new Plane (new Vector3 (0,1,0), 0);
	private ProtobufGameMsg msg = new ProtobufGameMsg();

	void Start () {
	}
	Vector3 GetIntersectionPoint (Ray ray) {
		float hitDistance;
		bool hasHit = xzPlane.Raycast (ray, out hitDistance);
		if (!hasHit) {
			Debug.LogError("没有发生碰撞");
		}
		// The hit point is the ray origin moved hitDistance along the unit direction.
		return ray.origin + ray.direction * hitDistance;
	}
	public void OnDrawGizmosSelected() {
		
	}
	void drawVisibleGround () {
		Ray ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width/2, Screen.height/2, 0));
		ray = Camera.main.ScreenPointToRay (new Vector3(0, Screen.height/2, 0));
		Debug.DrawRay (ray.origin, ray.direction * 200, Color.red);
		Vector3 leftPoint = GetIntersectionPoint (ray);
		ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width, Screen.height/2, 0));
		Debug.DrawRay (ray.origin, ray.direction * 200, Color.red);
		Vector3 rightPoint = GetIntersectionPoint (ray);
		ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width/2, 0, 0));
		Debug.DrawRay (ray.origin, ray.direction * 200, Color.red);
		Vector3 downPoint = GetIntersectionPoint (ray);
		ray = Camera.main.ScreenPointToRay (new Vector3(Screen.width/2, Screen.height, 0));
		Debug.DrawRay (ray.origin, ray.direction * 200, Color.red);
		Vector3 upPoint = GetIntersectionPoint (ray);

		// The outline is an axis-aligned rectangle. Its x values come from the left and right edge
		// hits and its z values from the bottom and top edge hits. Every corner uses the left
		// hit's y, which is 0 on the ground plane.
		Debug.DrawLine (new Vector3 (leftPoint.x, leftPoint.y, downPoint.z), new Vector3 (leftPoint.x, leftPoint.y, upPoint.z), Color.blue);
		Debug.DrawLine (new Vector3 (leftPoint.x, leftPoint.y, upPoint.z), new Vector3 (rightPoint.x, leftPoint.y, upPoint.z), Color.blue);
		Debug.DrawLine (new Vector3 (rightPoint.x, leftPoint.y, upPoint.z), new Vector3 (rightPoint.x, leftPoint.y, downPoint.z), Color.blue);
		Debug.DrawLine (new Vector3 (rightPoint.x, leftPoint.y, downPoint.z), new Vector3 (leftPoint.x, leftPoint.y, downPoint.z), Color.blue);
	}
	void connectFun (string eventName, object data) {
		Debug.Log (eventName);
		// Only the success event sends a message; a fail event logs its payload.
		if (eventName == "GameSocketConnectSuccess") {
			ProtobufGameMsg msg = new ProtobufGameMsg();
			msg.MsgType = GameMsgType.Mobile;
			Singleton<GameClient>.Instance.sendMsg (msg);
		} else if (eventName == "GameSocketConnectFail") {
			Debug.Log (data);
		}
	} 
	void jsonEventFun (string eventName, object data) {
		Debug.Log (eventName);
		JsonGameMsg d = data as JsonGameMsg;
		Debug.Log (d.msgID);
	}
	void pbEvent (string eventName, object data) {
		Debug.Log (eventName);
		ProtobufGameMsg d = data as ProtobufGameMsg;
		Debug.Log (d.MsgType);
	}
	void pinchUpdate (GameLib.GameInput.Gesture.PinchGestureRecognizer gesture) {
		Debug.Log ("pinch:" + gesture.delta);
	}
	void rotationUpdate (GameLib.GameInput.Gesture.RotationGestureRecognizer gesture) {
		Debug.Log ("rotation:" + gesture.rotationDelta);
	}
	void swipeUpdate (GameLib.GameInput.Gesture.SwipeGestureRecognizer gesture) {
	}
	void Update () {
		drawVisibleGround ();
	}
	void OnApplicationQuit () {
		Singleton<GameClient>.Instance.stop ();
	}
}
