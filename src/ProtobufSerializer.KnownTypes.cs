/*
 * Builds a fixed, process-wide lookup from exact runtime types to consecutive integers 0 through
 * 123, filled once by the static constructor of this part of the TypeModel-derived serializer. The
 * entries cover plain data classes, their storage wrappers, enums and the specific KeyValuePair
 * instantiations used as dictionary entries. Each type gets a unique number, and the order of the
 * Add calls decides which number that is.
 */
using AR.Serializeable;
using global::AR.Serializeable.Objects;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

namespace engine.data
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Keyed by exact Type, so a derived or differently constructed generic type gets no match
        /// from another type's entry. Nothing shown writes to it after the static constructor
        /// finishes.
        /// </summary>
        private static readonly Dictionary<Type, int> knownTypes;

        /// <summary>
        /// The runtime runs this once, before the first access to any static member or the first
        /// instance of the class. If any Add throws, later uses of the class fail with
        /// TypeInitializationException rather than working with a partly filled table.
        /// </summary>
        static ProtobufSerializer()
        {
            // The capacity of 124 equals the number of Add calls below (indices 0 to 123), so
            // filling the table needs no resize. When appending a type, give it the next free
            // number, 124, and raise this capacity to match.
            knownTypes = new Dictionary<Type, int>(124);
            // Dictionary.Add throws ArgumentException on a duplicate key, so listing the same type
            // twice breaks the static constructor. Numbers are not checked for uniqueness; a
            // repeated number would not fail.
            knownTypes.Add(typeof(global::AppodealNetworkData), 0);
            knownTypes.Add(typeof(global::AppodealNetworkStorageData), 1);
            knownTypes.Add(typeof(global::ArtikulData), 2);
            knownTypes.Add(typeof(global::ArtikulStorageData), 3);
            knownTypes.Add(typeof(global::BankData), 4);
            knownTypes.Add(typeof(global::BankStorageData), 5);
            knownTypes.Add(typeof(global::BonusData), 6);
            knownTypes.Add(typeof(global::BonusItemData), 7);
            knownTypes.Add(typeof(global::BonusOnMapData), 8);
            knownTypes.Add(typeof(global::BonusOnMapStorageData), 9);
            knownTypes.Add(typeof(global::BonusStorageData), 10);
            knownTypes.Add(typeof(global::ChestBuyStorageData), 11);
            knownTypes.Add(typeof(global::ChestOnMapData), 12);
            knownTypes.Add(typeof(global::ChestOnMapStorageData), 13);
            knownTypes.Add(typeof(global::ChestSpawnData), 14);
            knownTypes.Add(typeof(global::ChestSpawnPoint), 15);
            knownTypes.Add(typeof(global::CritElementType), 16);
            knownTypes.Add(typeof(global::CubeData), 17);
            knownTypes.Add(typeof(global::CubeStorageData), 18);
            knownTypes.Add(typeof(global::ElementTypeData), 19);
            knownTypes.Add(typeof(global::ElementTypeStorageData), 20);
            // These four names have no global:: prefix, so the compiler finds them through the
            // using directives for AR.Serializeable and AR.Serializeable.Objects.
            knownTypes.Add(typeof(DataScheme), 21);
            knownTypes.Add(typeof(DataSchemeFileInfo), 22);
            knownTypes.Add(typeof(DictionaryProtoData), 23);
            // SimpleTypeWrapObjectProtobuf appears twice in the table. It is here on its own as
            // 24, and again as the value type of KeyValuePair<string,
            // SimpleTypeWrapObjectProtobuf> at 92. Each closed generic is a separate Type key.
            knownTypes.Add(typeof(SimpleTypeWrapObjectProtobuf), 24);
            knownTypes.Add(typeof(global::GoldBarData), 25);
            knownTypes.Add(typeof(global::GroupChestSpawnPoint), 26);
            knownTypes.Add(typeof(global::InstrumentForGameData), 27);
            knownTypes.Add(typeof(global::InstrumentForGameStorageData), 28);
            knownTypes.Add(typeof(global::KitData), 29);
            knownTypes.Add(typeof(global::KitStorageData), 30);
            knownTypes.Add(typeof(global::LeagueData), 31);
            knownTypes.Add(typeof(global::LeagueStorageData), 32);
            knownTypes.Add(typeof(global::LevelData), 33);
            knownTypes.Add(typeof(global::LevelStorageData), 34);
            knownTypes.Add(typeof(global::LocalizationData), 35);
            knownTypes.Add(typeof(global::LocalizationStorageData), 36);
            knownTypes.Add(typeof(global::LureData), 37);
            knownTypes.Add(typeof(global::LureStorageData), 38);
            knownTypes.Add(typeof(global::MapData), 39);
            knownTypes.Add(typeof(global::MapRewardData), 40);
            knownTypes.Add(typeof(global::MapRewardStorageData), 41);
            knownTypes.Add(typeof(global::MapSettingsData), 42);
            knownTypes.Add(typeof(global::MapSettingsStorageData), 43);
            knownTypes.Add(typeof(global::MapStorageData), 44);
            knownTypes.Add(typeof(global::MiniGameData), 45);
            knownTypes.Add(typeof(global::MiniGameStorageData), 46);
            knownTypes.Add(typeof(global::ModeSettingsData), 47);
            knownTypes.Add(typeof(global::ModeSettingsStorageData), 48);
            knownTypes.Add(typeof(global::NeedData), 49);
            knownTypes.Add(typeof(global::NPCData), 50);
            knownTypes.Add(typeof(global::NPCDataStorageData), 51);
            knownTypes.Add(typeof(global::PixelMonData), 52);
            knownTypes.Add(typeof(global::PixelmonLevelData), 53);
            knownTypes.Add(typeof(global::PixelMonStorageData), 54);
            knownTypes.Add(typeof(global::PlayerParamsSettingsStorageData), 55);
            knownTypes.Add(typeof(global::PotionData), 56);
            knownTypes.Add(typeof(global::PotionStorageData), 57);
            knownTypes.Add(typeof(global::SettingsData), 58);
            knownTypes.Add(typeof(global::ShopData), 59);
            knownTypes.Add(typeof(global::ShopStorageData), 60);
            knownTypes.Add(typeof(global::SkillData), 61);
            knownTypes.Add(typeof(global::TrainerData), 62);
            knownTypes.Add(typeof(global::TraineStorageData), 63);
            knownTypes.Add(typeof(global::User), 64);
            knownTypes.Add(typeof(global::UserArtikul), 65);
            knownTypes.Add(typeof(global::UserArtikulStorageData), 66);
            knownTypes.Add(typeof(global::UserData), 67);
            knownTypes.Add(typeof(global::UserLureData), 68);
            knownTypes.Add(typeof(global::UserLureStorageData), 69);
            knownTypes.Add(typeof(global::UserPatchesData), 70);
            knownTypes.Add(typeof(global::UserPatchesStorageData), 71);
            knownTypes.Add(typeof(global::UserPaymentsData), 72);
            knownTypes.Add(typeof(global::UserPaymentsStorageData), 73);
            knownTypes.Add(typeof(global::UserSettingsData), 74);
            knownTypes.Add(typeof(global::UserSlotData), 75);
            knownTypes.Add(typeof(global::UserStatsData), 76);
            knownTypes.Add(typeof(global::UserStorageData), 77);
            // KeyValuePair<int, X> and KeyValuePair<string, X> count as distinct keys. For
            // example, the int-keyed BankData pair would not find entry 83, which is the
            // string-keyed pair.
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::AppodealNetworkData>), 78);
            knownTypes.Add(typeof(global::ArtikulType), 79);
            // This pair uses the SkillId enum as its key type. SkillId itself gets a number only
            // at the end, 123, so a pair's number does not depend on where its key type appears in
            // the table.
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData>), 80);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::ArtikulData>), 81);
            knownTypes.Add(typeof(global::MoneyType), 82);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, global::BankData>), 83);
            knownTypes.Add(typeof(global::BonusItemType), 84);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::BonusOnMapData>), 85);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::BonusData>), 86);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::ChestSpawnData>), 87);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::ChestOnMapData>), 88);
            knownTypes.Add(typeof(global::ElementType), 89);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::CubeData>), 90);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::ElementTypeData>), 91);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, SimpleTypeWrapObjectProtobuf>), 92);
            knownTypes.Add(typeof(global::InstrumentForGameType), 93);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::InstrumentForGameData>), 94);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::KitData>), 95);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::LeagueData>), 96);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::LevelData>), 97);
            // This is the only pair with plain string for both key and value. It is independent of
            // the localization pair at 99.
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, string>), 98);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<string, global::LocalizationData>), 99);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::LureData>), 100);
            // The nested enum MapData.ModeType is a separate Type from MapData, so it needs its
            // own number (101) apart from MapData (39).
            knownTypes.Add(typeof(global::MapData.ModeType), 101);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::MapRewardData>), 102);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::MapSettingsData>), 103);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::MapData>), 104);
            knownTypes.Add(typeof(global::MiniGameType), 105);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::MiniGameData>), 106);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::ModeSettingsData>), 107);
            knownTypes.Add(typeof(global::NeedTypes), 108);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::NPCData>), 109);
            knownTypes.Add(typeof(global::RarityType), 110);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::PixelMonData>), 111);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::SettingsData>), 112);
            knownTypes.Add(typeof(global::PotionType), 113);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::PotionData>), 114);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::ShopData>), 115);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::TrainerData>), 116);
            // In this pair the enum is the key and int is the value, the reverse of most entries.
            // The reversed form, KeyValuePair<int, MoneyType>, has no entry.
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<global::MoneyType, int>), 117);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::UserArtikul>), 118);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::UserLureData>), 119);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::UserPatchesData>), 120);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData>), 121);
            knownTypes.Add(typeof(System.Collections.Generic.KeyValuePair<int, global::UserData>), 122);
            // This is the final and highest number. Removing or reordering an earlier line shifts
            // no other entry's number, because every number is written explicitly. It does leave a
            // gap or a clash, which must be handled by hand.
            knownTypes.Add(typeof(global::SkillId), 123);
        }
    }
}
