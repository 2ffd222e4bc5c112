/*
 * Holds the protobuf reflection descriptor for the game's configuration schema, built once from an
 * embedded serialized descriptor and exposed through Descriptor. The descriptor binds schema names
 * to the C# types that implement them: two enums, a Configs root whose thirteen properties run
 * from Sounds to BossDamages, and one class per entry type, such as AudioClipConfig with the Key,
 * Volume, Delay, Interval, Limit, Loop and Files properties that AudioManager reads. Parsers and
 * reflection over these messages depend on this descriptor being consistent with the classes.
 */
#region Designer generated code

using pbr = global::Google.Protobuf.Reflection;

namespace GameLib.Data {

  /// <summary>Holder for reflection information generated from ConfigProtobuf/ConfigProtobuf.proto</summary>
  public static class ConfigProtobufReflection {

    #region Descriptor
    /// <summary>File descriptor for ConfigProtobuf/ConfigProtobuf.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the one descriptor built by the static constructor; every caller shares it and
      // nothing rebuilds it.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the first access to
    /// Descriptor, so the getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per application domain: it turns the embedded Base64 text into bytes and hands
    /// them to FromGeneratedCode, which parses them into a FileDescriptor. The bytes and the type
    /// list below describe the same schema, so a change to one needs the matching change to the
    /// other, since each listed class and property name must line up with a message and field in
    /// the bytes.
    /// </summary>
    static ConfigProtobufReflection() {
      // string.Concat joins the pieces with nothing between them, so the split points carry no
      // meaning; Convert.FromBase64String throws a FormatException if the joined text is not valid
      // Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1Qcm90b2J1Zi9Db25maWdQcm90b2J1Zi5wcm90bxIOQ29uZmlnUHJvdG9i",
            "dWYiig4KB0NvbmZpZ3MSMwoGc291bmRzGAEgAygLMiMuQ29uZmlnUHJvdG9i",
            "dWYuQ29uZmlncy5Tb3VuZHNFbnRyeRI1Cgd1aVBhdGhzGAIgAygLMiQuQ29u",
            "ZmlnUHJvdG9idWYuQ29uZmlncy5VaVBhdGhzRW50cnkSOQoJbGFuZ3VhZ2Vz",
            "GAMgAygLMiYuQ29uZmlnUHJvdG9idWYuQ29uZmlncy5MYW5ndWFnZXNFbnRy",
            "eRI3CghTb2xkaWVycxgLIAMoCzIlLkNvbmZpZ1Byb3RvYnVmLkNvbmZpZ3Mu",
            "U29sZGllcnNFbnRyeRI3CghNb25zdGVycxgMIAMoCzIlLkNvbmZpZ1Byb3Rv",
            "YnVmLkNvbmZpZ3MuTW9uc3RlcnNFbnRyeRI1CgdyZXNCYWdzGA4gAygLMiQu",
            "Q29uZmlnUHJvdG9idWYuQ29uZmlncy5SZXNCYWdzRW50cnkSMQoFaXRlbXMY",
            "DyADKAsyIi5Db25maWdQcm90b2J1Zi5Db25maWdzLkl0ZW1zRW50cnkSLwoE",
            "cGF5cxgQIAMoCzIhLkNvbmZpZ1Byb3RvYnVmLkNvbmZpZ3MuUGF5c0VudHJ5",
            "Ej0KC3dlZWtSZXdhcmRzGBEgAygLMiguQ29uZmlnUHJvdG9idWYuQ29uZmln",
            "cy5XZWVrUmV3YXJkc0VudHJ5EjsKCmVxdWlwbWVudHMYEiADKAsyJy5Db25m",
            "aWdQcm90b2J1Zi5Db25maWdzLkVxdWlwbWVudHNFbnRyeRI7CgpkYWlseVRh",
            "c2tzGBMgAygLMicuQ29uZmlnUHJvdG9idWYuQ29uZmlncy5EYWlseVRhc2tz",
            "RW50cnkSOQoJc2hvcEl0ZW1zGBQgAygLMiYuQ29uZmlnUHJvdG9idWYuQ29u",
            "Zmlncy5TaG9wSXRlbXNFbnRyeRI9Cgtib3NzRGFtYWdlcxgVIAMoCzIoLkNv",
            "bmZpZ1Byb3RvYnVmLkNvbmZpZ3MuQm9zc0RhbWFnZXNFbnRyeRpOCgtTb3Vu",
            "ZHNFbnRyeRILCgNrZXkYASABKAkSLgoFdmFsdWUYAiABKAsyHy5Db25maWdQ",
            "cm90b2J1Zi5BdWRpb0NsaXBDb25maWc6AjgBGkwKDFVpUGF0aHNFbnRyeRIL",
            "CgNrZXkYASABKAkSKwoFdmFsdWUYAiABKAsyHC5Db25maWdQcm90b2J1Zi5V",
            "SVBhdGhDb25maWc6AjgBGlAKDkxhbmd1YWdlc0VudHJ5EgsKA2tleRgBIAEo",
            "CRItCgV2YWx1ZRgCIAEoCzIeLkNvbmZpZ1Byb3RvYnVmLkxhbmd1YWdlQ29u",
            "ZmlnOgI4ARpOCg1Tb2xkaWVyc0VudHJ5EgsKA2tleRgBIAEoBRIsCgV2YWx1",
            "ZRgCIAEoCzIdLkNvbmZpZ1Byb3RvYnVmLlNvbGRpZXJDb25maWc6AjgBGk4K",
            "DU1vbnN0ZXJzRW50cnkSCwoDa2V5GAEgASgFEiwKBXZhbHVlGAIgASgLMh0u",
            "Q29uZmlnUHJvdG9idWYuTW9uc3RlckNvbmZpZzoCOAEaTAoMUmVzQmFnc0Vu",
            "dHJ5EgsKA2tleRgBIAEoBRIrCgV2YWx1ZRgCIAEoCzIcLkNvbmZpZ1Byb3Rv",
            "YnVmLlJlc0JhZ0NvbmZpZzoCOAEaSAoKSXRlbXNFbnRyeRILCgNrZXkYASAB",
            "KAUSKQoFdmFsdWUYAiABKAsyGi5Db25maWdQcm90b2J1Zi5JdGVtQ29uZmln",
            "OgI4ARpKCglQYXlzRW50cnkSCwoDa2V5GAEgASgFEiwKBXZhbHVlGAIgASgL",
            "Mh0uQ29uZmlnUHJvdG9idWYuUGF5SW5mb0NvbmZpZzoCOAEaVAoQV2Vla1Jl",
            "d2FyZHNFbnRyeRILCgNrZXkYASABKAUSLwoFdmFsdWUYAiABKAsyIC5Db25m",
            "aWdQcm90b2J1Zi5XZWVrUmV3YXJkQ29uZmlnOgI4ARpSCg9FcXVpcG1lbnRz",
            "RW50cnkSCwoDa2V5GAEgASgFEi4KBXZhbHVlGAIgASgLMh8uQ29uZmlnUHJv",
            "dG9idWYuRXF1aXBtZW50Q29uZmlnOgI4ARpSCg9EYWlseVRhc2tzRW50cnkS",
            "CwoDa2V5GAEgASgFEi4KBXZhbHVlGAIgASgLMh8uQ29uZmlnUHJvdG9idWYu",
            "RGFpbHlUYXNrQ29uZmlnOgI4ARpQCg5TaG9wSXRlbXNFbnRyeRILCgNrZXkY",
            "ASABKAUSLQoFdmFsdWUYAiABKAsyHi5Db25maWdQcm90b2J1Zi5TaG9wSW5m",
            "b0NvbmZpZzoCOAEaVAoQQm9zc0RhbWFnZXNFbnRyeRILCgNrZXkYASABKAkS",
            "LwoFdmFsdWUYAiABKAsyIC5Db25maWdQcm90b2J1Zi5Cb3NzRGFtYWdlQ29u",
            "ZmlnOgI4ASJ7Cg9BdWRpb0NsaXBDb25maWcSCwoDa2V5GAEgASgJEg4KBnZv",
            "bHVtZRgCIAEoAhINCgVkZWxheRgDIAEoAhIQCghpbnRlcnZhbBgEIAEoAhIN",
            "CgVsaW1pdBgFIAEoBRIMCgRsb29wGAYgASgIEg0KBWZpbGVzGAcgAygJIikK",
            "DFVJUGF0aENvbmZpZxILCgNrZXkYASABKAkSDAoEcGF0aBgCIAEoCSIwCg5M",
            "YW5ndWFnZUNvbmZpZxILCgNrZXkYASABKAkSEQoJbGFuZ3VhZ2VzGAIgAygJ",
            "Io8CCg1Tb2xkaWVyQ29uZmlnEhEKCVNvbGRpZXJJRBgBIAEoBRIMCgROYW1l",
            "GAIgASgJEgwKBERlc2MYAyABKAkSFQoNUGxheWVyTGltaXRMdhgEIAEoBRIX",
            "Cg9Qcm9kdWNlTmVlZEdvbGQYBSABKAUSGgoSUHJvZHVjZU5lZWRSZXNUeXBl",
            "GAYgASgJEhwKFFByb2R1Y2VOZWVkUmVzTnVtYmVyGAcgASgJEhcKD0NvbGxl",
            "Y3RSZXNTcGVlZBgIIAEoBRISCgpCYXNlQXR0YWNrGAkgASgFEhMKC0Jhc2VE",
            "ZWZlbnNlGAogASgFEg4KBkJhc2VIcBgLIAEoBRITCgtBdHRhY2tTcGVlZBgM",
            "IAEoAiJ9Cg1Nb25zdGVyQ29uZmlnEhEKCU1vbnN0ZXJJRBgBIAEoBRILCgNF",
            "eHAYAiABKAUSEgoKQmFzZUF0dGFjaxgDIAEoBRITCgtCYXNlRGVmZW5zZRgE",
            "IAEoBRIOCgZCYXNlSHAYBSABKAUSEwoLQXR0YWNrU3BlZWQYBiABKAIihgEK",
            "DFJlc0JhZ0NvbmZpZxIKCgJJZBgBIAEoBRIMCgRHb2xkGAIgASgFEg8KB0Rp",
            "YW1vbmQYAyABKAUSDAoERm9vZBgEIAEoBRIPCgdJcm9uT3JlGAUgASgFEgwK",
            "BFdvb2QYBiABKAUSDwoHQ3J5c3RhbBgHIAEoBRINCgVTdGVlbBgIIAEoBSKD",
            "AQoKSXRlbUNvbmZpZxIKCgJJZBgBIAEoBRIPCgdOYW1lS2V5GAIgASgJEg8K",
            "B0Rlc2NLZXkYAyABKAkSEAoISXRlbVR5cGUYBCABKAUSDQoFSXNVc2UYBSAB",
            "KAgSEgoKSXRlbURhdGFJZBgGIAEoBRISCgpFeHBpcmVUaW1lGAcgASgDInwK",
            "D0VxdWlwbWVudENvbmZpZxIKCgJJZBgBIAEoBRIOCgZBdHRhY2sYAiABKAUS",
            "DwoHRGVmZW5zZRgDIAEoBRIKCgJIcBgEIAEoBRITCgtBdHRhY2tTcGVlZBgF",
            "IAEoBRINCgVFVHlwZRgGIAEoBRIMCgRJY29uGAcgASgFIowBCg1QYXlJbmZv",
            "Q29uZmlnEgoKAklkGAEgASgFEg8KB05hbWVLZXkYAiABKAkSDwoHRGVzY0tl",
            "eRgDIAEoCRIQCghQcm9kdWNJZBgEIAEoCRIOCgZTb3J0SWQYBSABKAUSDwoH",
            "RGlhbW9uZBgGIAEoBRINCgVQcmljZRgHIAEoAhILCgNybWIYCCABKAUilgEK",
            "DlNob3BJbmZvQ29uZmlnEgoKAklkGAEgASgFEg8KB05hbWVLZXkYAiABKAkS",
            "DwoHRGVzY0tleRgDIAEoCRIOCgZJdGVtSWQYBCABKAUSDAoER29sZBgFIAEo",
            "BRINCgVQcmljZRgGIAEoBRIZChFjb3N0R29sZE9yRGlhbW9uZBgHIAEoBRIO",
            "CgZTb3J0SWQYCCABKAUibwoQV2Vla1Jld2FyZENvbmZpZxIKCgJJZBgBIAEo",
            "BRIPCgdOYW1lS2V5GAIgASgJEg4KBml0ZW1JZBgDIAEoBRIPCgdpdGVtTnVt",
            "GAQgASgFEgwKBGdvbGQYBSABKAUSDwoHZGlhbW9uZBgGIAEoBSKoAQoPRGFp",
            "bHlUYXNrQ29uZmlnEgoKAklkGAEgASgFEg8KB05hbWVLZXkYAiABKAkSDwoH",
            "RGVzY0tleRgDIAEoCRIQCghUYXNrVHlwZRgEIAEoBRIQCghUYXNrRGF0YRgF",
            "IAEoCRIWCg5SZXdhcmRSZXNCYWdJZBgGIAEoBRIUCgxSZXdhcmRJdGVtSWQY",
            "ByABKAUSFQoNUmV3YXJkSXRlbU51bRgIIAEoBSJbChBCb3NzRGFtYWdlQ29u",
            "ZmlnEgoKAklkGAEgASgJEgwKBE5hbWUYAiABKAkSDgoGRGFtYWdlGAQgASgE",
            "Eh0KFUNyaXREYW1hZ2VQb3NzaWJpbGl0eRgFIAEoBSqNAQoNRXF1aXBtZW50",
            "VHlwZRIWChJFcXVpcG1lbnRUeXBlX25vbmUQABIYChRFcXVpcG1lbnRUeXBl",
            "X3dlYXBvbhABEhcKE0VxdWlwbWVudFR5cGVfYXJtb3IQAhIYChRFcXVpcG1l",
            "bnRUeXBlX2hlbG1ldBADEhcKE0VxdWlwbWVudFR5cGVfYm9vdHMQBCrcAQoN",
            "RGFpbHlUYXNrVHlwZRIWChJEYWlseVRhc2tUeXBlX25vbmUQABIeChpEYWls",
            "eVRhc2tUeXBlX0tpbGxNb25zdGVycxABEhwKGERhaWx5VGFza1R5cGVfUGxh",
            "eWVyTHZVcBACEhoKFkRhaWx5VGFza1R5cGVfTW92ZUFybXkQAxIeChpEYWls",
            "eVRhc2tUeXBlX0V4Y2hhbmdlQXJteRAEEhsKF0RhaWx5VGFza1R5cGVfRXF1",
            "aXBtZW50EAUSHAoYRGFpbHlUYXNrVHlwZV9Db2xsZWN0UmVzEAZCD6oCDEdh",
            "bWVMaWIuRGF0YWIGcHJvdG8z"));
      // The empty array means this descriptor depends on no other proto file. The first list gives
      // the two enums, EquipmentType and DailyTaskType; the array after it pairs each message
      // class with its static Parser and its property names in field order, and its entries are
      // matched to the descriptor's messages by position. Every entry passes null for oneof names
      // and nested enums. Configs is the only entry with nested types: its array of thirteen nulls
      // marks thirteen nested descriptors that have no class of their own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GameLib.Data.EquipmentType), typeof(global::GameLib.Data.DailyTaskType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.Configs), global::GameLib.Data.Configs.Parser, new[]{ "Sounds", "UiPaths", "Languages", "Soldiers", "Monsters", "ResBags", "Items", "Pays", "WeekRewards", "Equipments", "DailyTasks", "ShopItems", "BossDamages" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, null, null, null, null, null, null, null, null, null, null, null, null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.AudioClipConfig), global::GameLib.Data.AudioClipConfig.Parser, new[]{ "Key", "Volume", "Delay", "Interval", "Limit", "Loop", "Files" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.UIPathConfig), global::GameLib.Data.UIPathConfig.Parser, new[]{ "Key", "Path" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.LanguageConfig), global::GameLib.Data.LanguageConfig.Parser, new[]{ "Key", "Languages" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.SoldierConfig), global::GameLib.Data.SoldierConfig.Parser, new[]{ "SoldierID", "Name", "Desc", "PlayerLimitLv", "ProduceNeedGold", "ProduceNeedResType", "ProduceNeedResNumber", "CollectResSpeed", "BaseAttack", "BaseDefense", "BaseHp", "AttackSpeed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.MonsterConfig), global::GameLib.Data.MonsterConfig.Parser, new[]{ "MonsterID", "Exp", "BaseAttack", "BaseDefense", "BaseHp", "AttackSpeed" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.ResBagConfig), global::GameLib.Data.ResBagConfig.Parser, new[]{ "Id", "Gold", "Diamond", "Food", "IronOre", "Wood", "Crystal", "Steel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.ItemConfig), global::GameLib.Data.ItemConfig.Parser, new[]{ "Id", "NameKey", "DescKey", "ItemType", "IsUse", "ItemDataId", "ExpireTime" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.EquipmentConfig), global::GameLib.Data.EquipmentConfig.Parser, new[]{ "Id", "Attack", "Defense", "Hp", "AttackSpeed", "EType", "Icon" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.PayInfoConfig), global::GameLib.Data.PayInfoConfig.Parser, new[]{ "Id", "NameKey", "DescKey", "ProducId", "SortId", "Diamond", "Price", "Rmb" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.ShopInfoConfig), global::GameLib.Data.ShopInfoConfig.Parser, new[]{ "Id", "NameKey", "DescKey", "ItemId", "Gold", "Price", "CostGoldOrDiamond", "SortId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.WeekRewardConfig), global::GameLib.Data.WeekRewardConfig.Parser, new[]{ "Id", "NameKey", "ItemId", "ItemNum", "Gold", "Diamond" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.DailyTaskConfig), global::GameLib.Data.DailyTaskConfig.Parser, new[]{ "Id", "NameKey", "DescKey", "TaskType", "TaskData", "RewardResBagId", "RewardItemId", "RewardItemNum" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::GameLib.Data.BossDamageConfig), global::GameLib.Data.BossDamageConfig.Parser, new[]{ "Id", "Name", "Damage", "CritDamagePossibility" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
