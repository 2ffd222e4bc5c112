/*
 * Holds one soldier type's config, the Soldier being counted and its slider limit, and parses the
 * config's comma-separated costs into parallel lists.
 */
using System.Collections.Generic;
using GameLib.Data;
using GameLogic.Net.Protocol;
public class ExchangeSoldierItemData{
	public SoldierConfig info;
	public Soldier data;
	public uint maxNum;
	public List<ResType> ResTypes=new List<ResType> ();
	public List<uint> resNum=new List<uint>();

	public List<ResType> getCostResTyps(){
		string[] resStrings=info.ProduceNeedResType.Split (new char[]{ ',' });
		ResTypes.Clear ();
		for (int i = 0; i < resStrings.Length; i++) {
			ResTypes.Add ((ResType)System.Convert.ToInt32 (resStrings [i]));
		}
		return ResTypes;
	}

	public List<uint> getCostResNum(){
		string[] resNumStrings=info.ProduceNeedResNumber.Split (new char[]{ ',' });
		resNum.Clear ();
		for (int i = 0; i < resNumStrings.Length; i++) {
			// Each cost is the per-unit amount times the level; for example "10,5" at Lv 3 gives
			// 30 and 15.
			resNum. Add (System.Convert.ToUInt32(resNumStrings [i])*(uint)data.Lv);
		}
		return resNum;
	}
}
