/*
 * Declares plain records for catalog content: artikuls, bank offers, bonuses and their items,
 * kits, shop entries, potions, instruments and lures. Each record comes with a ...StorageData
 * class that holds all entries in one Data dictionary. Records point at each other through int
 * fields such as artikulId and bonusId rather than object references. They carry their conditions
 * as lists of NeedData. The enums give several names to each number, so a stored value keeps only
 * its number, and every name for that number compares equal.
 */
using System.Collections.Generic;

/// <summary>
/// Two name sets share 0 to 6: None equals RES, Island equals EXT, and so on up to Woman, which
/// equals GARBAGE.
/// </summary>
public enum ArtikulType
{
    None = 0, Island = 1, Thanuly = 2, Electronics = 3, Beauty = 4, Man = 5, Woman = 6,
    RES = 0, EXT = 1, SPELLS_IN_AR = 2, BONUS = 3, NUMBER_1 = 4, SKILLS_AB = 5, GARBAGE = 6
}

/// <summary>
/// Seven name sets cover 0 to 2. For example, Rub, MONEY_GOLD, Soft, Money, CASH, EARNED and None
/// are all 0.
/// </summary>
public enum MoneyType
{
    Rub = 0, Eur = 1, Usd = 2,
    MONEY_GOLD = 0, MONEY_SILVER = 1, MONEY_CRYSTAL = 2,
    Soft = 0, Premium = 1, Item = 2,
    Money = 0, Xp = 1, Cube = 2,
    CASH = 0, GOLD = 1, SCORES = 2,
    EARNED = 0, PURCHASED = 1, REWARD = 2,
    None = 0, Coin = 1, MiniGameCoin = 2
}

/// <summary>
/// Three name sets each span 0 to 7, so NEED_LEVEL, Arrow and Build are one and the same value.
/// </summary>
public enum NeedTypes
{
    NEED_POSSES = 0, NEED_LEVEL = 1, NEED_REGISTRED = 2, NEED_IAP = 3, NEED_PAY = 4, NEED_BUY_BATTLE_PASS = 5, NEED_BUY_SALES_UPDATE = 6, NEED_TIME = 7,
    Heart = 0, Arrow = 1, Cristal = 2, Coin = 3, Star = 4, RottenHeart = 5, Huge = 6, RandomTest = 7,
    NONE = 0, Build = 1, LevelUp = 2, Potion = 3, BringIndex = 4, BringCountTypes = 5, BringDefeat = 6, AreaDefeat = 7
}

/// <summary>
/// FARM and NoAttack are both 1, so as keys of a Dictionary&lt;SkillId, SkillData&gt; they are the
/// same key.
/// </summary>
public enum SkillId
{
    RANGE = 0, FARM = 1, CAPTURE = 2,
    None = 0, NoAttack = 1, NegativeAreaAttack = 2
}

/// <summary>
/// BIT_empty and DECK_NORMAL are both 3, and BIT_money and TRAINER are both 0.
/// </summary>
public enum BonusItemType
{
    BIT_money = 0, BIT_skill = 1, BIT_artikul = 2, BIT_empty = 3, BIT_bonus = 4, BIT_artikulPack = 5,
    TRAINER = 0, POKEMON = 1, DECK_BIG = 2, DECK_NORMAL = 3, ARTIKUL_RES = 4, ARTIKUL_EXT = 5
}

public enum PotionType
{
    Heart = 0, Diamond = 1, Cristall = 2, Star = 3,
    UserStats = 0, Add = 1, Mul = 2, Value = 3
}

/// <summary>
/// Both names are 0, and no other value is named.
/// </summary>
public enum InstrumentForGameType
{
    Unknown = 0,
    None = 0
}

public class NeedData
{
    public NeedTypes type;
    public int levelMin;
    public int levelMax;
    public double fromDateTime;
    public double toDateTime;
    public double fromRegTime;
    public double toRegTime;
    public bool payFlag;
    public int artikulId;
    public int count;
}

public class SkillData
{
    public int intValSum;
    public int intValMult;
    public float floatValSum;
    public float floatValMult;
    public string strVal;
    public List<NeedData> needs;
    public string title;
}

public class ArtikulData
{
    public int id;
    public ArtikulType artikulType;
    public string title;
    public string description;
    public int maxCount;
    public List<NeedData> needs;
    public Dictionary<SkillId, SkillData> skills;
    public string imagePath;
}

public class ArtikulStorageData
{
    /// <summary>
    /// Keyed by int. The key is stored apart from ArtikulData.id, and nothing in these classes
    /// keeps the two equal.
    /// </summary>
    public Dictionary<int, ArtikulData> Data;
}

public class BankData
{
    public string key;
    public string title;
    public int sortNum;
    public MoneyType moneyType;
    public int moneyCount;
}

public class BankStorageData
{
    /// <summary>
    /// Keyed by string rather than by int, unlike every other storage class in this file.
    /// </summary>
    public Dictionary<string, BankData> Data;
}

public class BonusData
{
    public int id;
    public string title;
    public int minAmount;
    public int maxAmount;
    public List<NeedData> needs;
    public List<BonusItemData> items;
}

public class BonusItemData
{
    public BonusItemType type;
    public int artikulId;
    public MoneyType moneyType;
    public int bonusId;
    public int skillId;
    public int minAmount;
    public int maxAmount;
    public int weight;
    public int prob;
    public List<NeedData> needs;
}

public class BonusStorageData
{
    public Dictionary<int, BonusData> Data;
}

public class KitData
{
    public int id;
    public int bonusId;
    public MoneyType moneyType;
    public int moneyCount;
    public int order;
    public bool isPremium;
}

public class KitStorageData
{
    public Dictionary<int, KitData> Data;
}

public class ShopData
{
    public int artikulId;
    public int count;
    public MoneyType moneyType;
    public int cost;
    public int blockNumber;
    public int sort;
    public List<NeedData> needs;
    public string title;
    public string icon;
}

public class ShopStorageData
{
    public Dictionary<int, ShopData> Data;
}

public class PotionData
{
    public int id;
    public PotionType potionType;
    public int value;
}

public class PotionStorageData
{
    public Dictionary<int, PotionData> Data;
}

public class InstrumentForGameData
{
    public int id;
    public InstrumentForGameType instrumentType;
    public int durability;
}

public class InstrumentForGameStorageData
{
    public Dictionary<int, InstrumentForGameData> Data;
}

public class LureData
{
    public int id;
    public string title;
    public int lureBonusId;
    public int lifeTime;
    public int lureRemoveDistance;
    public string prefabName;
    public int minCoolDown;
    public int maxCoolDown;
    public int maxMonAtLure;
}

public class LureStorageData
{
    public Dictionary<int, LureData> Data;
}
