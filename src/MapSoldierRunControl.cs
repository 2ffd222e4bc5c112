/*
 * Moves a soldier in a straight line from start to end over lifeTime and faces its animation along
 * the travel direction. A click opens the speed-up UI and sends it this army's id. The object
 * destroys itself when its time runs out, or when the speed-up-finished event names its army.
 * setData must run before the motion means anything.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class MapSoldierRunControl : MonoBehaviour,IPointerClickHandler {
    public MapSoldierRun ani;
    private Vector2 start;
    private Vector2 end;
    private float lifeTime;
    private float _time;
    private bool isRun;
    private string armyUUID;

    void Awake() {
        GameLib.Event.EventCenter.addListener("moveArmyCostDiamondFinish",moveArmyFinish);
    }

    void OnDestroy() {
        GameLib.Event.EventCenter.removeListener("moveArmyCostDiamondFinish", moveArmyFinish);
    }

    private void moveArmyFinish(string eventName, object data) {
        if(armyUUID == data as string) {
            //部队移动完成
            Destroy(gameObject);
        }
    }

    public void OnPointerClick(PointerEventData eventData) {
        Debug.Log(armyUUID);
        GameLib.View.UIManager.openUI("moveArmySpeedUpUI",null);
        GameLib.Event.EventCenter.dispatchEvent("moveArmySpeedUI_setArmyUUID",armyUUID);
    }

    public void setArmyUUID(string v) {
        armyUUID = v;
    }

    public void setData(Vector2 start,Vector2 end,float lifeTime, float currentTime = 0) {
        this.start = start;
        this.end = end;
        this.lifeTime = lifeTime;
        // currentTime lets a march already under way resume partway: lifeTime 10 and currentTime 4
        // start the soldier 40% of the way along.
        this._time = currentTime;

        float a = end.x - start.x;
        float b = end.y - start.y;
        // Atan2 returns -PI to PI, and adding 2*PI then taking the remainder maps this to 0 to 360
        // degrees. Moving straight down gives -90, which becomes 270 and picks down.
        float f = (Mathf.Atan2(b,a) + (Mathf.PI*2))%(Mathf.PI * 2) * Mathf.Rad2Deg;
        // Each facing covers a 45-degree sector centred on its compass direction, and exactly 0 or
        // 360 falls to right.
        if (f > 337.5 || f <= 22.5) {
            ani.dir = AniDir.right;            
        } else if (f > 22.5 && f <= 67.5) {
            ani.dir = AniDir.rightTop;
        } else if (f > 67.5 && f <= 112.5) {
            ani.dir = AniDir.top;            
        } else if (f > 112.5 && f <= 157.5) {
            ani.dir = AniDir.leftTop;            
        } else if (f > 157.5 && f <= 202.5) {
            ani.dir = AniDir.left;
        } else if (f > 202.5 && f <= 247.5) {
            ani.dir = AniDir.leftDown;
        } else if (f > 247.5 && f <= 292.5) {
            ani.dir = AniDir.down;            
        } else if (f > 292.5 && f <= 337.5) {
            ani.dir = AniDir.rightDown;
        }
    }

    void Update() {
        _time += Time.deltaTime;
        // Destroy takes effect at the end of the frame, so the position update below still runs
        // once. Lerp clamps the fraction to 1, which leaves the soldier exactly at end.
        if(_time >= lifeTime) {
            Destroy(gameObject);
        }
        Vector3 pos = transform.position;
        pos.x = Mathf.Lerp(start.x,end.x, _time / lifeTime);
        pos.y = Mathf.Lerp(start.y, end.y, _time / lifeTime);
        transform.position = pos;
    }
}
