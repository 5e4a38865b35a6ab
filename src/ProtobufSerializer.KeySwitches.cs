/*
 * Routes protobuf-net TypeModel calls by an integer key. Serialize casts the value to the type the
 * key names and calls that type's Write overload. Deserialize makes the matching Read call and
 * returns whatever Read gives back. Class keys use a plain reference cast. On the read side,
 * struct and enum keys go through numbered helpers that unbox an existing value or start from the
 * type's default. The methods keep no state of their own, so the fixed pairing of each number with
 * one type is the only thing Serialize, Deserialize and the helpers share.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using AR.Serializeable;
using AR.Serializeable.Objects;

namespace engine.data
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes one value whose type is chosen by key. Each key names exactly one type, and the
        /// cast on that case must match the runtime type of value. A mismatch throws
        /// InvalidCastException before anything is written. A key outside 0 to 123 matches no case,
        /// so nothing is written and no error is raised.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
            // The key-to-type table here must stay identical to the one in Deserialize. A value
            // written under one key can only be read back by the case with the same number. If a
            // type is added or moved in one switch, the other switch and every helper number must
            // move with it.
            switch(key)
            {
                // Keys 0 to 77 cover the record classes. Keys 78 to 123 are keyed pairs, enums and
                // similar value types.
                case 0:
                    // The cast picks the Write overload by static type. It also accepts an
                    // instance of a derived class, which is then written through the base class
                    // overload.
                    Write((AppodealNetworkData)value, dest);
                    // C# allows no fall-through between cases, so every case ends in break.
                    // Without it, the switch does not compile.
                    break;
                case 1:
                    // AppodealNetworkStorageData is key 1. One entry of its Data dictionary has
                    // the pair type handled under key 78.
                    Write((AppodealNetworkStorageData)value, dest);
                    break;
                case 2:
                    Write((ArtikulData)value, dest);
                    break;
                case 3:
                    // ArtikulData is key 2 and its storage is key 3. The artikulType field has key
                    // 79, one skills entry is key 80, and one storage entry is key 81.
                    Write((ArtikulStorageData)value, dest);
                    break;
                case 4:
                    Write((BankData)value, dest);
                    break;
                case 5:
                    // BankStorageData is keyed by string, so its entries are KeyValuePair<string,
                    // BankData>, key 83.
                    Write((BankStorageData)value, dest);
                    break;
                case 6:
                    Write((BonusData)value, dest);
                    break;
                case 7:
                    // BonusItemData carries both a BonusItemType, key 84, and a MoneyType, key 82.
                    Write((BonusItemData)value, dest);
                    break;
                case 8:
                    Write((BonusOnMapData)value, dest);
                    break;
                case 9:
                    Write((BonusOnMapStorageData)value, dest);
                    break;
                case 10:
                    Write((BonusStorageData)value, dest);
                    break;
                case 11:
                    // ChestBuyStorageData holds ChestSpawnData, so this class is key 11 while the
                    // record is key 14 and its entry pair is key 87.
                    Write((ChestBuyStorageData)value, dest);
                    break;
                case 12:
                    Write((ChestOnMapData)value, dest);
                    break;
                case 13:
                    Write((ChestOnMapStorageData)value, dest);
                    break;
                case 14:
                    Write((ChestSpawnData)value, dest);
                    break;
                case 15:
                    Write((ChestSpawnPoint)value, dest);
                    break;
                case 16:
                    // CritElementType is a class, not an enum. Its critElemetType field is the
                    // ElementType enum, key 89.
                    Write((CritElementType)value, dest);
                    break;
                case 17:
                    Write((CubeData)value, dest);
                    break;
                case 18:
                    Write((CubeStorageData)value, dest);
                    break;
                case 19:
                    Write((ElementTypeData)value, dest);
                    break;
                case 20:
                    Write((ElementTypeStorageData)value, dest);
                    break;
                case 21:
                    // Keys 21 to 24 are the types from the two AR.Serializeable namespaces, placed
                    // among the game records.
                    Write((DataScheme)value, dest);
                    break;
                case 22:
                    Write((DataSchemeFileInfo)value, dest);
                    break;
                case 23:
                    // One data entry of DictionaryProtoData is string-keyed and uses key 92.
                    Write((DictionaryProtoData)value, dest);
                    break;
                case 24:
                    Write((SimpleTypeWrapObjectProtobuf)value, dest);
                    break;
                case 25:
                    // GoldBarData has no storage class. It appears only inside the bars list of
                    // MiniGameData, key 45.
                    Write((GoldBarData)value, dest);
                    break;
                case 26:
                    Write((GroupChestSpawnPoint)value, dest);
                    break;
                case 27:
                    Write((InstrumentForGameData)value, dest);
                    break;
                case 28:
                    Write((InstrumentForGameStorageData)value, dest);
                    break;
                case 29:
                    Write((KitData)value, dest);
                    break;
                case 30:
                    Write((KitStorageData)value, dest);
                    break;
                case 31:
                    Write((LeagueData)value, dest);
                    break;
                case 32:
                    Write((LeagueStorageData)value, dest);
                    break;
                case 33:
                    Write((LevelData)value, dest);
                    break;
                case 34:
                    Write((LevelStorageData)value, dest);
                    break;
                case 35:
                    // LocalizationData is the only record whose map is string to string, so its
                    // entries are the text-only pair type.
                    Write((LocalizationData)value, dest);
                    break;
                case 36:
                    Write((LocalizationStorageData)value, dest);
                    break;
                case 37:
                    Write((LureData)value, dest);
                    break;
                case 38:
                    Write((LureStorageData)value, dest);
                    break;
                case 39:
                    // MapData lists GroupChestSpawnPoint groups, key 26. MapStorageData, key 44,
                    // holds MapData through key 104 pairs.
                    Write((MapData)value, dest);
                    break;
                case 40:
                    Write((MapRewardData)value, dest);
                    break;
                case 41:
                    Write((MapRewardStorageData)value, dest);
                    break;
                case 42:
                    Write((MapSettingsData)value, dest);
                    break;
                case 43:
                    Write((MapSettingsStorageData)value, dest);
                    break;
                case 44:
                    Write((MapStorageData)value, dest);
                    break;
                case 45:
                    Write((MiniGameData)value, dest);
                    break;
                case 46:
                    Write((MiniGameStorageData)value, dest);
                    break;
                case 47:
                    Write((ModeSettingsData)value, dest);
                    break;
                case 48:
                    Write((ModeSettingsStorageData)value, dest);
                    break;
                case 49:
                    Write((NeedData)value, dest);
                    break;
                case 50:
                    Write((NPCData)value, dest);
                    break;
                case 51:
                    Write((NPCDataStorageData)value, dest);
                    break;
                case 52:
                    Write((PixelMonData)value, dest);
                    break;
                case 53:
                    Write((PixelmonLevelData)value, dest);
                    break;
                case 54:
                    Write((PixelMonStorageData)value, dest);
                    break;
                case 55:
                    // PlayerParamsSettingsStorageData holds SettingsData, key 58, and its entries
                    // use key 112.
                    Write((PlayerParamsSettingsStorageData)value, dest);
                    break;
                case 56:
                    Write((PotionData)value, dest);
                    break;
                case 57:
                    Write((PotionStorageData)value, dest);
                    break;
                case 58:
                    Write((SettingsData)value, dest);
                    break;
                case 59:
                    Write((ShopData)value, dest);
                    break;
                case 60:
                    Write((ShopStorageData)value, dest);
                    break;
                case 61:
                    Write((SkillData)value, dest);
                    break;
                case 62:
                    Write((TrainerData)value, dest);
                    break;
                case 63:
                    // TraineStorageData holds TrainerData records, so the storage name and record
                    // name differ here.
                    Write((TraineStorageData)value, dest);
                    break;
                case 64:
                    // User is the profile record. Its money dictionary has entries of key 117.
                    Write((User)value, dest);
                    break;
                case 65:
                    Write((UserArtikul)value, dest);
                    break;
                case 66:
                    Write((UserArtikulStorageData)value, dest);
                    break;
                case 67:
                    // UserData is key 67. UserStorageData, key 77, holds it through pairs of key
                    // 122.
                    Write((UserData)value, dest);
                    break;
                case 68:
                    Write((UserLureData)value, dest);
                    break;
                case 69:
                    Write((UserLureStorageData)value, dest);
                    break;
                case 70:
                    Write((UserPatchesData)value, dest);
                    break;
                case 71:
                    Write((UserPatchesStorageData)value, dest);
                    break;
                case 72:
                    Write((UserPaymentsData)value, dest);
                    break;
                case 73:
                    Write((UserPaymentsStorageData)value, dest);
                    break;
                case 74:
                    Write((UserSettingsData)value, dest);
                    break;
                case 75:
                    Write((UserSlotData)value, dest);
                    break;
                case 76:
                    Write((UserStatsData)value, dest);
                    break;
                case 77:
                    // The example writes a value of this type. Passing it with key 67 instead of
                    // 77 would fail the UserData cast with InvalidCastException.
                    Write((UserStorageData)value, dest);
                    break;
                case 78:
                    // From here on most casts unbox value types. A null value reaching one of
                    // these cases throws at the cast, because a boxed struct or enum cannot be
                    // null.
                    Write((KeyValuePair<int, AppodealNetworkData>)value, dest);
                    break;
                case 79:
                    // This is an enum cast. A boxed int with the same numeric value cannot be
                    // unboxed straight to the enum here unless its runtime type is the enum or its
                    // underlying type. Pass the enum itself to stay safe.
                    Write((ArtikulType)value, dest);
                    break;
                case 80:
                    // A boxed struct unboxes only to its exact type. A boxed KeyValuePair<int,
                    // SkillData> fails this cast even though the underlying type of SkillId is
                    // int.
                    Write((KeyValuePair<SkillId, SkillData>)value, dest);
                    break;
                case 81:
                    // Generic variance does not apply to structs, so a boxed KeyValuePair<int,
                    // object> holding an ArtikulData also fails this cast. Each pair or enum key
                    // here follows the record that first has that type: 79 and 80 come from the
                    // fields of ArtikulData, and 81 from ArtikulStorageData.
                    Write((KeyValuePair<int, ArtikulData>)value, dest);
                    break;
                case 82:
                    // MoneyType is the field type in BankData, BonusItemData, KitData, ShopData
                    // and UserPaymentsData, yet it has only this one key.
                    Write((MoneyType)value, dest);
                    break;
                case 83:
                    Write((KeyValuePair<string, BankData>)value, dest);
                    break;
                case 84:
                    Write((BonusItemType)value, dest);
                    break;
                case 85:
                    Write((KeyValuePair<int, BonusOnMapData>)value, dest);
                    break;
                case 86:
                    Write((KeyValuePair<int, BonusData>)value, dest);
                    break;
                case 87:
                    Write((KeyValuePair<int, ChestSpawnData>)value, dest);
                    break;
                case 88:
                    Write((KeyValuePair<int, ChestOnMapData>)value, dest);
                    break;
                case 89:
                    // ElementType is the field type in both CritElementType and ElementTypeData.
                    Write((ElementType)value, dest);
                    break;
                case 90:
                    Write((KeyValuePair<int, CubeData>)value, dest);
                    break;
                case 91:
                    Write((KeyValuePair<int, ElementTypeData>)value, dest);
                    break;
                case 92:
                    // This pair is keyed by string, unlike most pairs here, which are keyed by
                    // int. Key 83, 92, 98 and 99 are the string-keyed cases.
                    Write((KeyValuePair<string, SimpleTypeWrapObjectProtobuf>)value, dest);
                    break;
                case 93:
                    // InstrumentForGameType has only the value 0, under two names.
                    Write((InstrumentForGameType)value, dest);
                    break;
                case 94:
                    Write((KeyValuePair<int, InstrumentForGameData>)value, dest);
                    break;
                case 95:
                    Write((KeyValuePair<int, KitData>)value, dest);
                    break;
                case 96:
                    Write((KeyValuePair<int, LeagueData>)value, dest);
                    break;
                case 97:
                    Write((KeyValuePair<int, LevelData>)value, dest);
                    break;
                case 98:
                    // Both halves are strings, so this pair carries no game record, only text.
                    Write((KeyValuePair<string, string>)value, dest);
                    break;
                case 99:
                    Write((KeyValuePair<string, LocalizationData>)value, dest);
                    break;
                case 100:
                    Write((KeyValuePair<int, LureData>)value, dest);
                    break;
                case 101:
                    // This is a nested type of MapData. It needs its own key, separate from the
                    // MapData record under key 39.
                    Write((MapData.ModeType)value, dest);
                    break;
                case 102:
                    Write((KeyValuePair<int, MapRewardData>)value, dest);
                    break;
                case 103:
                    Write((KeyValuePair<int, MapSettingsData>)value, dest);
                    break;
                case 104:
                    Write((KeyValuePair<int, MapData>)value, dest);
                    break;
                case 105:
                    // MiniGameType likewise has only the value 0.
                    Write((MiniGameType)value, dest);
                    break;
                case 106:
                    Write((KeyValuePair<int, MiniGameData>)value, dest);
                    break;
                case 107:
                    Write((KeyValuePair<int, ModeSettingsData>)value, dest);
                    break;
                case 108:
                    // NeedTypes spans 0 to 7 under three name sets. An enum value holds only its
                    // number, so no name reaches Write.
                    Write((NeedTypes)value, dest);
                    break;
                case 109:
                    Write((KeyValuePair<int, NPCData>)value, dest);
                    break;
                case 110:
                    // RarityType is the field type of PixelMonData.
                    Write((RarityType)value, dest);
                    break;
                case 111:
                    Write((KeyValuePair<int, PixelMonData>)value, dest);
                    break;
                case 112:
                    Write((KeyValuePair<int, SettingsData>)value, dest);
                    break;
                case 113:
                    // PotionType spans 0 to 3 under two name sets.
                    Write((PotionType)value, dest);
                    break;
                case 114:
                    Write((KeyValuePair<int, PotionData>)value, dest);
                    break;
                case 115:
                    Write((KeyValuePair<int, ShopData>)value, dest);
                    break;
                case 116:
                    Write((KeyValuePair<int, TrainerData>)value, dest);
                    break;
                case 117:
                    // The key type here is the MoneyType enum, and the value is a plain int. This
                    // is the reverse of most pairs in this switch, which have int keys.
                    Write((KeyValuePair<MoneyType, int>)value, dest);
                    break;
                case 118:
                    Write((KeyValuePair<int, UserArtikul>)value, dest);
                    break;
                case 119:
                    Write((KeyValuePair<int, UserLureData>)value, dest);
                    break;
                case 120:
                    Write((KeyValuePair<int, UserPatchesData>)value, dest);
                    break;
                case 121:
                    Write((KeyValuePair<int, UserPaymentsData>)value, dest);
                    break;
                case 122:
                    // This pair is one entry of UserStorageData.Data. In the example, its key is 1
                    // and its value is the single player.
                    Write((KeyValuePair<int, UserData>)value, dest);
                    break;
                case 123:
                    // This is the last key. Serialize and Deserialize both stop at 123, so a new
                    // type needs key 124 in both switches and a helper _124.
                    Write((SkillId)value, dest);
                    break;
            }
        }
        
        /// <summary>
        /// Reads one value whose type is chosen by key and returns the result. The result may be a
        /// different object than value. For the value-type keys it is always a fresh box, so
        /// callers must use the returned object rather than the one they passed in.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoReader source)
        {
            // Keys must agree with Serialize case for case. Reading with a different key than the
            // one used for writing decodes the bytes as the wrong type.
            switch(key)
            {
                // Keys 0 to 77 pass value straight through after a reference cast. A null value is
                // allowed by the cast here, and what happens next is up to the matching Read
                // overload.
                case 0:
                    // Whatever the Read overload returns, whether the object passed in or a new
                    // one, is returned here as object.
                    return Read((AppodealNetworkData)value, source);
                case 1:
                    // A non-null value of any other class fails the cast with InvalidCastException
                    // before anything is read from source.
                    return Read((AppodealNetworkStorageData)value, source);
                case 2:
                    return Read((ArtikulData)value, source);
                case 3:
                    return Read((ArtikulStorageData)value, source);
                case 4:
                    // The moneyType field of BankData is the MoneyType enum, key 82.
                    return Read((BankData)value, source);
                case 5:
                    return Read((BankStorageData)value, source);
                case 6:
                    // BonusData lists NeedData, key 49, and BonusItemData, key 7.
                    return Read((BonusData)value, source);
                case 7:
                    return Read((BonusItemData)value, source);
                case 8:
                    return Read((BonusOnMapData)value, source);
                case 9:
                    return Read((BonusOnMapStorageData)value, source);
                case 10:
                    return Read((BonusStorageData)value, source);
                case 11:
                    return Read((ChestBuyStorageData)value, source);
                case 12:
                    return Read((ChestOnMapData)value, source);
                case 13:
                    return Read((ChestOnMapStorageData)value, source);
                case 14:
                    return Read((ChestSpawnData)value, source);
                case 15:
                    return Read((ChestSpawnPoint)value, source);
                case 16:
                    // This is read with a direct cast like the record classes, not through a
                    // helper. A null value would therefore reach the cast unchanged.
                    return Read((CritElementType)value, source);
                case 17:
                    return Read((CubeData)value, source);
                case 18:
                    return Read((CubeStorageData)value, source);
                case 19:
                    // ElementTypeData lists CritElementType entries, key 16.
                    return Read((ElementTypeData)value, source);
                case 20:
                    return Read((ElementTypeStorageData)value, source);
                case 21:
                    return Read((DataScheme)value, source);
                case 22:
                    return Read((DataSchemeFileInfo)value, source);
                case 23:
                    // One data entry of DictionaryProtoData has the pair type handled by _92.
                    return Read((DictionaryProtoData)value, source);
                case 24:
                    return Read((SimpleTypeWrapObjectProtobuf)value, source);
                case 25:
                    return Read((GoldBarData)value, source);
                case 26:
                    // GroupChestSpawnPoint lists ChestSpawnPoint entries, key 15.
                    return Read((GroupChestSpawnPoint)value, source);
                case 27:
                    return Read((InstrumentForGameData)value, source);
                case 28:
                    return Read((InstrumentForGameStorageData)value, source);
                case 29:
                    // KitData is key 29. KitStorageData, key 30, holds it through pairs of key 95.
                    return Read((KitData)value, source);
                case 30:
                    return Read((KitStorageData)value, source);
                case 31:
                    // LeagueData is key 31. LeagueStorageData, key 32, holds it through pairs of
                    // key 96.
                    return Read((LeagueData)value, source);
                case 32:
                    return Read((LeagueStorageData)value, source);
                case 33:
                    // LevelData is key 33. LevelStorageData, key 34, holds it through pairs of key
                    // 97.
                    return Read((LevelData)value, source);
                case 34:
                    return Read((LevelStorageData)value, source);
                case 35:
                    return Read((LocalizationData)value, source);
                case 36:
                    return Read((LocalizationStorageData)value, source);
                case 37:
                    // LureData is key 37. LureStorageData, key 38, holds it through pairs of key
                    // 100.
                    return Read((LureData)value, source);
                case 38:
                    return Read((LureStorageData)value, source);
                case 39:
                    // The nested MapData.ModeType has its own key, 101, handled by _101.
                    return Read((MapData)value, source);
                case 40:
                    return Read((MapRewardData)value, source);
                case 41:
                    return Read((MapRewardStorageData)value, source);
                case 42:
                    return Read((MapSettingsData)value, source);
                case 43:
                    return Read((MapSettingsStorageData)value, source);
                case 44:
                    return Read((MapStorageData)value, source);
                case 45:
                    // MiniGameData lists GoldBarData rows, key 25, and has a MiniGameType field,
                    // key 105.
                    return Read((MiniGameData)value, source);
                case 46:
                    return Read((MiniGameStorageData)value, source);
                case 47:
                    return Read((ModeSettingsData)value, source);
                case 48:
                    return Read((ModeSettingsStorageData)value, source);
                case 49:
                    // The type field of NeedData is the NeedTypes enum, key 108.
                    return Read((NeedData)value, source);
                case 50:
                    return Read((NPCData)value, source);
                case 51:
                    return Read((NPCDataStorageData)value, source);
                case 52:
                    // The levels list of PixelMonData holds PixelmonLevelData, key 53, and its
                    // rarityType is key 110.
                    return Read((PixelMonData)value, source);
                case 53:
                    return Read((PixelmonLevelData)value, source);
                case 54:
                    return Read((PixelMonStorageData)value, source);
                case 55:
                    return Read((PlayerParamsSettingsStorageData)value, source);
                case 56:
                    // The potionType field of PotionData is key 113.
                    return Read((PotionData)value, source);
                case 57:
                    return Read((PotionStorageData)value, source);
                case 58:
                    return Read((SettingsData)value, source);
                case 59:
                    // ShopData has a NeedData list, key 49, and a MoneyType field, key 82.
                    return Read((ShopData)value, source);
                case 60:
                    return Read((ShopStorageData)value, source);
                case 61:
                    // SkillData also has a NeedData list, so NeedData appears under skills as well
                    // as under catalog items.
                    return Read((SkillData)value, source);
                case 62:
                    return Read((TrainerData)value, source);
                case 63:
                    return Read((TraineStorageData)value, source);
                case 64:
                    return Read((User)value, source);
                case 65:
                    // UserArtikul is key 65. UserArtikulStorageData, key 66, holds it through
                    // pairs of key 118.
                    return Read((UserArtikul)value, source);
                case 66:
                    return Read((UserArtikulStorageData)value, source);
                case 67:
                    return Read((UserData)value, source);
                case 68:
                    // UserLureData is key 68. UserLureStorageData, key 69, holds it through pairs
                    // of key 119.
                    return Read((UserLureData)value, source);
                case 69:
                    return Read((UserLureStorageData)value, source);
                case 70:
                    // UserPatchesData is key 70. UserPatchesStorageData, key 71, holds it through
                    // pairs of key 120.
                    return Read((UserPatchesData)value, source);
                case 71:
                    return Read((UserPatchesStorageData)value, source);
                case 72:
                    // UserPaymentsData is key 72. UserPaymentsStorageData, key 73, holds it
                    // through pairs of key 121.
                    return Read((UserPaymentsData)value, source);
                case 73:
                    return Read((UserPaymentsStorageData)value, source);
                case 74:
                    // The savedPixelmonDeck field of UserSettingsData is a List<int>, and int
                    // itself has no key in this switch.
                    return Read((UserSettingsData)value, source);
                case 75:
                    return Read((UserSlotData)value, source);
                case 76:
                    return Read((UserStatsData)value, source);
                case 77:
                    // UserStorageData, the type the example reads back, is key 77.
                    return Read((UserStorageData)value, source);
                case 78:
                    // Keys 78 to 123 go through helpers instead of a direct cast. These types are
                    // structs or enums, and casting a null object to them would throw. Each helper
                    // swaps null for the type's default first.
                    return _78(value, source);
                case 79:
                    return _79(value, source);
                case 80:
                    return _80(value, source);
                case 81:
                    return _81(value, source);
                case 82:
                    return _82(value, source);
                case 83:
                    return _83(value, source);
                case 84:
                    return _84(value, source);
                case 85:
                    return _85(value, source);
                case 86:
                    return _86(value, source);
                case 87:
                    return _87(value, source);
                case 88:
                    return _88(value, source);
                case 89:
                    return _89(value, source);
                case 90:
                    return _90(value, source);
                case 91:
                    return _91(value, source);
                case 92:
                    return _92(value, source);
                case 93:
                    return _93(value, source);
                case 94:
                    return _94(value, source);
                case 95:
                    return _95(value, source);
                case 96:
                    return _96(value, source);
                case 97:
                    return _97(value, source);
                case 98:
                    return _98(value, source);
                case 99:
                    return _99(value, source);
                case 100:
                    return _100(value, source);
                case 101:
                    return _101(value, source);
                case 102:
                    return _102(value, source);
                case 103:
                    return _103(value, source);
                case 104:
                    return _104(value, source);
                case 105:
                    return _105(value, source);
                case 106:
                    return _106(value, source);
                case 107:
                    return _107(value, source);
                case 108:
                    return _108(value, source);
                case 109:
                    return _109(value, source);
                case 110:
                    return _110(value, source);
                case 111:
                    return _111(value, source);
                case 112:
                    return _112(value, source);
                case 113:
                    return _113(value, source);
                case 114:
                    return _114(value, source);
                case 115:
                    return _115(value, source);
                case 116:
                    return _116(value, source);
                case 117:
                    return _117(value, source);
                case 118:
                    return _118(value, source);
                case 119:
                    return _119(value, source);
                case 120:
                    return _120(value, source);
                case 121:
                    return _121(value, source);
                case 122:
                    return _122(value, source);
                case 123:
                    // The boxed struct or enum that the helper returns is handed back without
                    // further change.
                    return _123(value, source);
            }
            // This is reached only for a key outside 0 to 123. An unknown key reads nothing from
            // source and yields null, so callers cannot tell it apart from a read that produced
            // null.
            return null;
        }
        
        #region Helpers
        /// <summary>
        /// Each helper follows the same rule. If value is non-null, it is unboxed and used as the
        /// starting point. If value is null, the default of the type is used instead. The helper
        /// number equals the key it serves in both switches.
        /// </summary>
        internal static object _78(object value, ProtoReader source)
        {
            // Unboxing copies the pair out of value, so Read works on a copy and the caller's box
            // is left unchanged.
            if(value != null) return Read((KeyValuePair<int, AppodealNetworkData>)value, source);
            // The default pair has key 0 and a null AppodealNetworkData. It is only a starting
            // point for Read, not a valid entry on its own.
            return Read(new KeyValuePair<int, AppodealNetworkData>(), source);
        }
        /// <summary>
        /// Serves the ArtikulType enum, the artikulType field of ArtikulData.
        /// </summary>
        internal static object _79(object value, ProtoReader source)
        {
            // A box whose runtime type is ArtikulType or int unboxes here. A boxed long or short
            // holding the same number throws InvalidCastException.
            if(value != null) return Read((ArtikulType)value, source);
            // new on an enum gives its zero value. For example, new ArtikulType() is the same as
            // (ArtikulType)0 whether or not a member with that value is declared.
            return Read(new ArtikulType(), source);
        }
        /// <summary>
        /// KeyValuePair&lt;SkillId, SkillData&gt; is the entry type of both ArtikulData.skills and
        /// UserData.skillStorage.
        /// </summary>
        internal static object _80(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<SkillId, SkillData>)value, source);
            // The default pair has the zero SkillId as key and a null SkillData as value.
            return Read(new KeyValuePair<SkillId, SkillData>(), source);
        }
        /// <summary>
        /// KeyValuePair exposes Key and Value as read-only properties, so Read cannot alter the
        /// pair it is given and must hand back a new one. That is why callers keep the return
        /// value.
        /// </summary>
        internal static object _81(object value, ProtoReader source)
        {
            // Matches one entry of ArtikulStorageData.Data.
            if(value != null) return Read((KeyValuePair<int, ArtikulData>)value, source);
            // Unlike the string-keyed pair of _83, the default key 0 is a legal Dictionary key.
            return Read(new KeyValuePair<int, ArtikulData>(), source);
        }
        /// <summary>
        /// The default here is 0, while MoneyType.Coin in the example is 1, so a default value
        /// never equals Coin.
        /// </summary>
        internal static object _82(object value, ProtoReader source)
        {
            if(value != null) return Read((MoneyType)value, source);
            return Read(new MoneyType(), source);
        }
        internal static object _83(object value, ProtoReader source)
        {
            // The default pair here has a null string key. Read must supply a key before the pair
            // is usable as a dictionary entry, since Dictionary rejects null keys.
            if(value != null) return Read((KeyValuePair<string, BankData>)value, source);
            return Read(new KeyValuePair<string, BankData>(), source);
        }
        /// <summary>
        /// The default 0 is BIT_money and TRAINER at once.
        /// </summary>
        internal static object _84(object value, ProtoReader source)
        {
            if(value != null) return Read((BonusItemType)value, source);
            return Read(new BonusItemType(), source);
        }
        /// <summary>
        /// Matches one entry of BonusOnMapStorageData.Data.
        /// </summary>
        internal static object _85(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, BonusOnMapData>)value, source);
            return Read(new KeyValuePair<int, BonusOnMapData>(), source);
        }
        /// <summary>
        /// Matches one entry of BonusStorageData.Data.
        /// </summary>
        internal static object _86(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, BonusData>)value, source);
            return Read(new KeyValuePair<int, BonusData>(), source);
        }
        /// <summary>
        /// Matches one entry of ChestBuyStorageData.Data, whose values are ChestSpawnData.
        /// </summary>
        internal static object _87(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, ChestSpawnData>)value, source);
            return Read(new KeyValuePair<int, ChestSpawnData>(), source);
        }
        /// <summary>
        /// Matches one entry of ChestOnMapStorageData.Data.
        /// </summary>
        internal static object _88(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, ChestOnMapData>)value, source);
            return Read(new KeyValuePair<int, ChestOnMapData>(), source);
        }
        /// <summary>
        /// The default 0 is Earth.
        /// </summary>
        internal static object _89(object value, ProtoReader source)
        {
            if(value != null) return Read((ElementType)value, source);
            return Read(new ElementType(), source);
        }
        /// <summary>
        /// Matches one entry of CubeStorageData.Data.
        /// </summary>
        internal static object _90(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, CubeData>)value, source);
            return Read(new KeyValuePair<int, CubeData>(), source);
        }
        /// <summary>
        /// Matches one entry of ElementTypeStorageData.Data.
        /// </summary>
        internal static object _91(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, ElementTypeData>)value, source);
            return Read(new KeyValuePair<int, ElementTypeData>(), source);
        }
        /// <summary>
        /// Matches one entry of DictionaryProtoData.data, whose value wraps one primitive.
        /// </summary>
        internal static object _92(object value, ProtoReader source)
        {
            // As with key 83, the default key is a null string, and the default value is a null
            // SimpleTypeWrapObjectProtobuf.
            if(value != null) return Read((KeyValuePair<string, SimpleTypeWrapObjectProtobuf>)value, source);
            return Read(new KeyValuePair<string, SimpleTypeWrapObjectProtobuf>(), source);
        }
        /// <summary>
        /// InstrumentForGameType names only 0, so the default and every named value coincide.
        /// </summary>
        internal static object _93(object value, ProtoReader source)
        {
            if(value != null) return Read((InstrumentForGameType)value, source);
            return Read(new InstrumentForGameType(), source);
        }
        /// <summary>
        /// Matches one entry of InstrumentForGameStorageData.Data.
        /// </summary>
        internal static object _94(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, InstrumentForGameData>)value, source);
            return Read(new KeyValuePair<int, InstrumentForGameData>(), source);
        }
        /// <summary>
        /// Matches one entry of KitStorageData.Data.
        /// </summary>
        internal static object _95(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, KitData>)value, source);
            return Read(new KeyValuePair<int, KitData>(), source);
        }
        /// <summary>
        /// Matches one entry of LeagueStorageData.Data.
        /// </summary>
        internal static object _96(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, LeagueData>)value, source);
            return Read(new KeyValuePair<int, LeagueData>(), source);
        }
        /// <summary>
        /// Matches one entry of LevelStorageData.Data.
        /// </summary>
        internal static object _97(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, LevelData>)value, source);
            return Read(new KeyValuePair<int, LevelData>(), source);
        }
        /// <summary>
        /// Matches one entry of LocalizationData.termData.
        /// </summary>
        internal static object _98(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<string, string>)value, source);
            // Both the key and the value of the default pair are null strings.
            return Read(new KeyValuePair<string, string>(), source);
        }
        /// <summary>
        /// Matches one entry of LocalizationStorageData.Data. Its LocalizationData value holds
        /// entries of the pair type served by _98.
        /// </summary>
        internal static object _99(object value, ProtoReader source)
        {
            // The default is a null string key with a null LocalizationData.
            if(value != null) return Read((KeyValuePair<string, LocalizationData>)value, source);
            return Read(new KeyValuePair<string, LocalizationData>(), source);
        }
        /// <summary>
        /// Matches one entry of LureStorageData.Data.
        /// </summary>
        internal static object _100(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, LureData>)value, source);
            return Read(new KeyValuePair<int, LureData>(), source);
        }
        /// <summary>
        /// The default 0 is both DeathMatch and Deundiff, the only value this enum names.
        /// </summary>
        internal static object _101(object value, ProtoReader source)
        {
            if(value != null) return Read((MapData.ModeType)value, source);
            // The default is the zero value of the nested MapData.ModeType enum.
            return Read(new MapData.ModeType(), source);
        }
        /// <summary>
        /// Matches one entry of MapRewardStorageData.Data.
        /// </summary>
        internal static object _102(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, MapRewardData>)value, source);
            return Read(new KeyValuePair<int, MapRewardData>(), source);
        }
        /// <summary>
        /// Matches one entry of MapSettingsStorageData.Data.
        /// </summary>
        internal static object _103(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, MapSettingsData>)value, source);
            return Read(new KeyValuePair<int, MapSettingsData>(), source);
        }
        /// <summary>
        /// Matches one entry of MapStorageData.Data.
        /// </summary>
        internal static object _104(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, MapData>)value, source);
            return Read(new KeyValuePair<int, MapData>(), source);
        }
        /// <summary>
        /// The default 0 is POT_JACK and ExploreTheCave, the only value MiniGameType names.
        /// </summary>
        internal static object _105(object value, ProtoReader source)
        {
            if(value != null) return Read((MiniGameType)value, source);
            return Read(new MiniGameType(), source);
        }
        /// <summary>
        /// Matches one entry of MiniGameStorageData.Data.
        /// </summary>
        internal static object _106(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, MiniGameData>)value, source);
            return Read(new KeyValuePair<int, MiniGameData>(), source);
        }
        /// <summary>
        /// Matches one entry of ModeSettingsStorageData.Data.
        /// </summary>
        internal static object _107(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, ModeSettingsData>)value, source);
            return Read(new KeyValuePair<int, ModeSettingsData>(), source);
        }
        /// <summary>
        /// The default 0 carries the names NEED_POSSES, Heart and NONE.
        /// </summary>
        internal static object _108(object value, ProtoReader source)
        {
            if(value != null) return Read((NeedTypes)value, source);
            return Read(new NeedTypes(), source);
        }
        /// <summary>
        /// Matches one entry of NPCDataStorageData.Data.
        /// </summary>
        internal static object _109(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, NPCData>)value, source);
            return Read(new KeyValuePair<int, NPCData>(), source);
        }
        /// <summary>
        /// The default 0 is Common.
        /// </summary>
        internal static object _110(object value, ProtoReader source)
        {
            if(value != null) return Read((RarityType)value, source);
            return Read(new RarityType(), source);
        }
        /// <summary>
        /// Matches one entry of PixelMonStorageData.Data.
        /// </summary>
        internal static object _111(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, PixelMonData>)value, source);
            return Read(new KeyValuePair<int, PixelMonData>(), source);
        }
        /// <summary>
        /// Matches one entry of PlayerParamsSettingsStorageData.Data.
        /// </summary>
        internal static object _112(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, SettingsData>)value, source);
            return Read(new KeyValuePair<int, SettingsData>(), source);
        }
        /// <summary>
        /// The default 0 is Heart and UserStats.
        /// </summary>
        internal static object _113(object value, ProtoReader source)
        {
            if(value != null) return Read((PotionType)value, source);
            return Read(new PotionType(), source);
        }
        /// <summary>
        /// Matches one entry of PotionStorageData.Data.
        /// </summary>
        internal static object _114(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, PotionData>)value, source);
            return Read(new KeyValuePair<int, PotionData>(), source);
        }
        /// <summary>
        /// Matches one entry of ShopStorageData.Data.
        /// </summary>
        internal static object _115(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, ShopData>)value, source);
            return Read(new KeyValuePair<int, ShopData>(), source);
        }
        /// <summary>
        /// Matches one entry of TraineStorageData.Data.
        /// </summary>
        internal static object _116(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, TrainerData>)value, source);
            return Read(new KeyValuePair<int, TrainerData>(), source);
        }
        /// <summary>
        /// Matches one entry of User.money. Both halves are value types, so this pair has no null
        /// part, unlike the pairs that carry a record.
        /// </summary>
        internal static object _117(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<MoneyType, int>)value, source);
            // The default pair has the zero MoneyType as key and 0 as the int value.
            return Read(new KeyValuePair<MoneyType, int>(), source);
        }
        /// <summary>
        /// Matches one entry of UserArtikulStorageData.Data.
        /// </summary>
        internal static object _118(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, UserArtikul>)value, source);
            return Read(new KeyValuePair<int, UserArtikul>(), source);
        }
        /// <summary>
        /// Matches one entry of UserLureStorageData.Data.
        /// </summary>
        internal static object _119(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, UserLureData>)value, source);
            return Read(new KeyValuePair<int, UserLureData>(), source);
        }
        /// <summary>
        /// Matches one entry of UserPatchesStorageData.Data.
        /// </summary>
        internal static object _120(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, UserPatchesData>)value, source);
            return Read(new KeyValuePair<int, UserPatchesData>(), source);
        }
        /// <summary>
        /// Matches one entry of UserPaymentsStorageData.Data.
        /// </summary>
        internal static object _121(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, UserPaymentsData>)value, source);
            return Read(new KeyValuePair<int, UserPaymentsData>(), source);
        }
        /// <summary>
        /// Matches one entry of UserStorageData.Data, the map the example writes.
        /// </summary>
        internal static object _122(object value, ProtoReader source)
        {
            if(value != null) return Read((KeyValuePair<int, UserData>)value, source);
            return Read(new KeyValuePair<int, UserData>(), source);
        }
        /// <summary>
        /// The zero value of SkillId is named both RANGE and None.
        /// </summary>
        internal static object _123(object value, ProtoReader source)
        {
            if(value != null) return Read((SkillId)value, source);
            // The default is the zero SkillId. This is the same starting key that _80 uses for its
            // pairs.
            return Read(new SkillId(), source);
        }
        #endregion
        
    }
}
