/*
 * Declares shared data enums and two interfaces. The enums carry OriginalName attributes that keep
 * their prefixed protobuf names, while the C# members drop the prefix. IBaseData covers naming,
 * initialising and clearing an object. IEncoding covers turning an object into bytes and filling
 * it back from bytes.
 */
namespace GameLib.Data
{
    public enum EquipmentType
    { 
        /// <summary>
        /// None is zero, the enum's default value, so the real equipment slots run from 1 (Weapon)
        /// to 4 (Boots).
        /// </summary>
        [Google.Protobuf.Reflection.OriginalName("EquipmentType_none")]
        None = 0, 
        [Google.Protobuf.Reflection.OriginalName("EquipmentType_weapon")]
        Weapon = 1, 
        [Google.Protobuf.Reflection.OriginalName("EquipmentType_armor")]
        Armor = 2, 
        [Google.Protobuf.Reflection.OriginalName("EquipmentType_helmet")]
        Helmet = 3, 
        [Google.Protobuf.Reflection.OriginalName("EquipmentType_boots")]
        Boots = 4, 
    }

    public enum DailyTaskType
    { 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_none")]
        None = 0, 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_KillMonsters")]
        KillMonsters = 1, 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_PlayerLvUp")]
        PlayerLvUp = 2, 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_MoveArmy")]
        MoveArmy = 3, 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_ExchangeArmy")]
        ExchangeArmy = 4, 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_Equipment")]
        Equipment = 5, 
        [Google.Protobuf.Reflection.OriginalName("DailyTaskType_CollectRes")]
        CollectRes = 6, 
    }

    public interface IBaseData
    {
        string getName();
        void init();
        void clear();
    }

    public interface IEncoding
    {
        byte[] MarshalBinary();
        void UnmarshalBinary(byte[] data);
    }

}
