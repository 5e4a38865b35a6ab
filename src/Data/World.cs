/*
 * Declares records for maps, rewards, modes, chests, on-map bonuses, cubes, NPCs, trainers and
 * mini-games, each with an int-keyed ...StorageData wrapper. MapData ties a map to its settings
 * and mode entries through int ids. It lists reward ids, bot ids and GroupChestSpawnPoint groups,
 * and each group lists ChestSpawnPoint entries. MiniGameData carries its GoldBarData rows
 * directly, without a storage class.
 */
using System.Collections.Generic;

/// <summary>
/// Both names are 0, so the two cannot be told apart once set.
/// </summary>
public enum MiniGameType
{
    POT_JACK = 0,
    ExploreTheCave = 0
}

public class MapData
{
    /// <summary>
    /// Nested in MapData, so code outside this class must write MapData.ModeType. Its only value is
    /// 0, named twice.
    /// </summary>
    public enum ModeType
    {
        DeathMatch = 0,
        Deundiff = 0
    }

    public int id;
    public int mapDataSettingID;
    public int modeDataSettingID;
    public ModeType modeType;
    public List<int> rewardIDs;
    public List<int> botIDs;
    public List<GroupChestSpawnPoint> groupsChestSpawnPoint;
    public int limitNPCs;
}

public class MapStorageData
{
    public Dictionary<int, MapData> Data;
}

public class MapRewardData
{
    public float finishRaceTime;
    public int bonusId;
    public int extraBonusId;
}

public class MapRewardStorageData
{
    public Dictionary<int, MapRewardData> Data;
}

public class MapSettingsData
{
    public string title;
    public string sceneName;
}

public class MapSettingsStorageData
{
    public Dictionary<int, MapSettingsData> Data;
}

public class ModeSettingsData
{
    public int limitTime;
    public int limitStartTime;
    public int limitPlayers;
}

public class ModeSettingsStorageData
{
    public Dictionary<int, ModeSettingsData> Data;
}

public class GroupChestSpawnPoint
{
    public int min_chest_count;
    public int max_chest_count;
    public List<ChestSpawnPoint> list_spawn_point;
    public string group_tag;
}

public class ChestSpawnPoint
{
    public string prefab_name;
    public List<int> chest_spawn_ids;
    public int delay;
}

public class ChestSpawnData
{
    public int chance;
    public int chestOnMapId;
}

public class ChestBuyStorageData
{
    /// <summary>
    /// Holds ChestSpawnData records under int keys.
    /// </summary>
    public Dictionary<int, ChestSpawnData> Data;
}

public class ChestOnMapData
{
    public int id;
    public string prefabName;
    public int bonusId;
}

public class ChestOnMapStorageData
{
    public Dictionary<int, ChestOnMapData> Data;
}

public class BonusOnMapData
{
    public int id;
    public string prefabName;
    public float lifeTime;
    public int artikulId;
}

public class BonusOnMapStorageData
{
    public Dictionary<int, BonusOnMapData> Data;
}

public class CubeData
{
    public int id;
    public string prefabName;
}

public class CubeStorageData
{
    public Dictionary<int, CubeData> Data;
}

public class NPCData
{
    public int id;
    public string prefabName;
}

public class NPCDataStorageData
{
    public Dictionary<int, NPCData> Data;
}

public class TrainerData
{
    public int id;
    public string prefabName;
    public string title;
    public float lifeTimeOnMap;
}

public class TraineStorageData
{
    /// <summary>
    /// Holds TrainerData records under int keys. The serializer gives this class key 63, the record
    /// key 62 and the entry pair key 116.
    /// </summary>
    public Dictionary<int, TrainerData> Data;
}

public class GoldBarData
{
    public int num;
    public int durabilityMin;
    public int durabilityMax;
    public int bonusId;
}

public class MiniGameData
{
    public int id;
    public string title;
    public MiniGameType type;
    public string prefab;
    public int winBonusId;
    public List<GoldBarData> bars;
}

public class MiniGameStorageData
{
    public Dictionary<int, MiniGameData> Data;
}
