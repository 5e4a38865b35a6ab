/*
 * Declares the player save records. UserStorageData maps an int to UserData, which bundles the
 * User profile, skills keyed by SkillId, slots, settings, stats and active lures. The example
 * program writes and reads back exactly this tree. Owned artikuls, lures, patches and payments
 * each also have their own int-keyed ...StorageData class.
 */
using System.Collections.Generic;

public class User
{
    public string nick;
    public double timeRegistered;
    public int level;
    public int exp;
    public float expPersent;
    /// <summary>
    /// One entry has the type KeyValuePair&lt;MoneyType, int&gt;, key 117 in the serializer. In the
    /// example, 150 is stored under Coin.
    /// </summary>
    public Dictionary<MoneyType, int> money;
    public bool isPayment;
    public int cups;
    public int league;
}

public class UserData
{
    public int Id;
    public User user;
    public Dictionary<SkillId, SkillData> skillStorage;
    public List<UserSlotData> slotStorage;
    public UserSettingsData settings;
    public UserStatsData stats;
    /// <summary>
    /// A list in UserData, whereas UserLureStorageData holds the same record type in an int-keyed
    /// Dictionary.
    /// </summary>
    public List<UserLureData> activeLureStorage;
}

public class UserStorageData
{
    /// <summary>
    /// One entry has the type KeyValuePair&lt;int, UserData&gt;, key 122 in the serializer. The
    /// class itself is key 77.
    /// </summary>
    public Dictionary<int, UserData> Data;
}

public class UserSettingsData
{
    public bool activeAR;
    public bool firstInitSpawn;
    public bool notifInitSpawn;
    public List<int> savedPixelmonDeck;
    public bool musicOn;
    public bool soundOn;
    public int screenshotCounter;
}

public class UserSlotData
{
    public int userArtikulid;
    public int artikulid;
    public bool isActive;
    public int ammoInClip;
    public int totalAmmoCount;
}

public class UserStatsData
{
    public int adsShown;
    public int pokemonsCaught;
    public int trainersFight;
    public int metersWalked;
    public int fightsWin;
    public int tryPokemonsCaught;
    public int pokemonTrained;
    public bool firstDeckShow;
    public bool firstShowGameMap;
    public bool firstShowTraining;
}

public class UserArtikul
{
    public int Id;
    public int artikulId;
    public int amount;
    public double cTime;
    public bool used;
    public int level;
    public int hp;
}

public class UserArtikulStorageData
{
    public Dictionary<int, UserArtikul> Data;
}

public class UserLureData
{
    /// <summary>
    /// Id and artikulId are separate ints. In the example, Id is 4 and artikulId is 15.
    /// </summary>
    public int Id;
    public int artikulId;
    public double cTime;
    public double latitude;
    public double longitude;
}

public class UserLureStorageData
{
    public Dictionary<int, UserLureData> Data;
}

public class UserPatchesData
{
    public int Id;
    public int patchId;
}

public class UserPatchesStorageData
{
    public Dictionary<int, UserPatchesData> Data;
}

public class UserPaymentsData
{
    public int Id;
    public string transactionId;
    public int responceCode;
    public bool isSuccess;
    public string productId;
    public string displayName;
    public string localizedPrice;
    public string currencyCode;
    public string actualPrice;
    public double time;
    public string clientVersion;
    public string deployVersion;
    public MoneyType moneyType;
    public int moneyAmount;
    public bool isSentToServer;
    public bool isSentToFlurry;
    public bool isCheatDetected;
}

public class UserPaymentsStorageData
{
    public Dictionary<int, UserPaymentsData> Data;
}
