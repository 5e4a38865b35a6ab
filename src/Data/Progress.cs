/*
 * Declares records for PixelMon, element, league, level, player parameter, ad network and
 * localization tables, each with a ...StorageData wrapper holding a Dictionary. PixelMonData lists
 * its per-level numbers as PixelmonLevelData entries and holds elementTypeDataID as a plain int,
 * not an ElementTypeData reference. ElementTypeData lists CritElementType entries, each naming
 * another ElementType. LocalizationStorageData nests two string maps: an outer key selects a
 * LocalizationData, whose termData maps strings to strings.
 */
using System.Collections.Generic;

/// <summary>
/// Earth is 0, so a default ElementType is Earth.
/// </summary>
public enum ElementType
{
    Earth = 0, Fire = 1, Water = 2, Air = 3
}

public enum RarityType
{
    Common = 0, Unusual = 1, Rare = 2, Legendary = 3
}

public class PixelMonData
{
    public int id;
    public string prefabName;
    public string title;
    public float catchChance;
    public float runAwayChance;
    public float lifeTimeOnMap;
    public RarityType rarityType;
    public int elementTypeDataID;
    public string iconName;
    public List<PixelmonLevelData> levels;
}

public class PixelmonLevelData
{
    public int level;
    public int hp;
    public int damage;
    public int essentialCount;
    public int monCount;
}

public class PixelMonStorageData
{
    public Dictionary<int, PixelMonData> Data;
}

public class CritElementType
{
    public ElementType critElemetType;
    public int critChance;
    public int critValue;
}

public class ElementTypeData
{
    public int id;
    public ElementType elementType;
    public List<CritElementType> critElementList;
}

public class ElementTypeStorageData
{
    public Dictionary<int, ElementTypeData> Data;
}

public class LeagueData
{
    /// <summary>
    /// Each paired Min and Max field gives the two ends of one range. Nothing in the class checks
    /// that Min is not above Max.
    /// </summary>
    public int leagueNumber;
    public int needCupsMin;
    public int needCupsMax;
    public int winCupsMin;
    public int winCupsMax;
    public int loseCupsMin;
    public int loseCupsMax;
    public int commonMonLevelMin;
    public int commonMonLevelMax;
    public int rareMonLevelMin;
    public int rareMonLevelMax;
    public int epicMonLevelMin;
    public int epicMonLevelMax;
    public int winPvpBonusId;
    public int winMapBonusId;
}

public class LeagueStorageData
{
    public Dictionary<int, LeagueData> Data;
}

public class LevelData
{
    public int level;
    public int expToNextLevel;
    public float HPonLevel;
    public bool isCapLevel;
}

public class LevelStorageData
{
    public Dictionary<int, LevelData> Data;
}

public class SettingsData
{
    public int StartBonusID;
    public int SpawnMonsBonusID;
    public int CubesCntForAds;
    public int BotPixelMonBonusID;
    public int TrainerBonusID;
    public int FightBonusID;
    public int SpawnMonsSmallBonusID;
    public int TrainerSmallBonusID;
    public int CubesCntForAdPoint;
    public int SpawnMonsTrashBonusID;
    public int FirstSpawnMonsBonusID;
    public int PixelmonsCnt;
    public int LureBonusForADS;
    public int ShopBonusForADS;
    public int BankBonusForADS;
    public int FirstCatchPokemonByType;
    public int OtherCatchPokemonByType;
    public int WinCountInPVP;
}

public class PlayerParamsSettingsStorageData
{
    /// <summary>
    /// Holds SettingsData records under int keys, even though the storage name differs from the
    /// record name.
    /// </summary>
    public Dictionary<int, SettingsData> Data;
}

public class AppodealNetworkData
{
    public int id;
    public string tag;
    public bool isDisabled;
}

public class AppodealNetworkStorageData
{
    public Dictionary<int, AppodealNetworkData> Data;
}

public class LocalizationData
{
    /// <summary>
    /// One entry of this map has the type KeyValuePair&lt;string, string&gt;, which is key 98 in
    /// the serializer. One entry of the outer map is key 99.
    /// </summary>
    public Dictionary<string, string> termData;
}

public class LocalizationStorageData
{
    public Dictionary<string, LocalizationData> Data;
}
