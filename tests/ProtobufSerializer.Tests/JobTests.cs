using System.Collections.Generic;
using AR.Serializeable;
using AR.Serializeable.Objects;
using Xunit;

namespace engine.data.Tests
{
    /// <summary>One test for each job in JOBS.md, through new ProtobufSerializer().</summary>
    public class JobTests
    {
        internal static List<NeedData> Needs()
        {
            return new List<NeedData>
            {
                new NeedData { type = NeedTypes.NEED_PAY, levelMin = 3, levelMax = -1, fromDateTime = 1700000000.5, toDateTime = 1800000000.25, fromRegTime = -86400.5, toRegTime = 0.125, payFlag = true, artikulId = 42, count = 7 },
                new NeedData { type = NeedTypes.NEED_TIME, levelMin = 1, levelMax = 99, fromDateTime = 0.5, toDateTime = 1.5, fromRegTime = 2.5, toRegTime = 3.5, payFlag = true, artikulId = -5, count = 300 },
            };
        }

        internal static Dictionary<SkillId, SkillData> Skills()
        {
            return new Dictionary<SkillId, SkillData>
            {
                { SkillId.FARM, new SkillData { intValSum = 10, intValMult = -2, floatValSum = 1.5f, floatValMult = -0.25f, strVal = "farm", needs = Needs(), title = "Farmer" } },
                { SkillId.CAPTURE, new SkillData { intValSum = 1, intValMult = 3, floatValSum = 0.75f, floatValMult = 2.5f, strVal = "cap", needs = Needs(), title = "Catcher" } },
            };
        }

        internal static UserStorageData Save()
        {
            var user = new UserData
            {
                Id = 7,
                user = new User { nick = "Ann", timeRegistered = 1712345678.75, level = 12, exp = 3400, expPersent = 0.45f, money = new Dictionary<MoneyType, int> { { MoneyType.Coin, 150 }, { MoneyType.MiniGameCoin, -3 } }, isPayment = true, cups = 88, league = 2 },
                skillStorage = Skills(),
                slotStorage = new List<UserSlotData> { new UserSlotData { userArtikulid = 501, artikulid = 12, isActive = true, ammoInClip = 6, totalAmmoCount = -1 } },
                settings = new UserSettingsData { activeAR = true, firstInitSpawn = true, notifInitSpawn = true, savedPixelmonDeck = new List<int> { 3, 1, -4 }, musicOn = true, soundOn = true, screenshotCounter = 9 },
                stats = new UserStatsData { adsShown = 1, pokemonsCaught = 2, trainersFight = 3, metersWalked = 12345, fightsWin = 5, tryPokemonsCaught = 6, pokemonTrained = 7, firstDeckShow = true, firstShowGameMap = true, firstShowTraining = true },
                activeLureStorage = new List<UserLureData> { new UserLureData { Id = 4, artikulId = 15, cTime = 1712340000.5, latitude = 55.7558, longitude = -37.6173 } },
            };
            return new UserStorageData { Data = new Dictionary<int, UserData> { { user.Id, user } } };
        }

        [Fact]
        public void PlayerSave()
        {
            UserStorageData copy = Model.RoundTrip(Save());
            Assert.Equal(150, copy.Data[7].user.money[MoneyType.Coin]);
            Assert.Equal(new[] { 3, 1, -4 }, copy.Data[7].settings.savedPixelmonDeck);
        }

        [Fact]
        public void PlayerCollections()
        {
            Model.RoundTrip(new UserArtikulStorageData { Data = new Dictionary<int, UserArtikul> { { 1, new UserArtikul { Id = 1, artikulId = 20, amount = -2, cTime = 1712000000.5, used = true, level = 4, hp = 150 } } } });
            Model.RoundTrip(new UserLureStorageData { Data = new Dictionary<int, UserLureData> { { 2, new UserLureData { Id = 2, artikulId = 21, cTime = 0.25, latitude = -33.8688, longitude = 151.2093 } } } });
            Model.RoundTrip(new UserPatchesStorageData { Data = new Dictionary<int, UserPatchesData> { { 3, new UserPatchesData { Id = 3, patchId = 1024 } } } });
            Model.RoundTrip(new UserPaymentsStorageData
            {
                Data = new Dictionary<int, UserPaymentsData>
                {
                    { 4, new UserPaymentsData { Id = 4, transactionId = "GPA.1", responceCode = -1, isSuccess = true, productId = "gold_100", displayName = "100 gold", localizedPrice = "1,99 €", currencyCode = "EUR", actualPrice = "1.99", time = 1712345678.5, clientVersion = "1.2.3", deployVersion = "45", moneyType = MoneyType.GOLD, moneyAmount = 100, isSentToServer = true, isSentToFlurry = true, isCheatDetected = true } },
                },
            });
        }

        [Fact]
        public void ItemsAndEconomy()
        {
            Model.RoundTrip(new ArtikulStorageData { Data = new Dictionary<int, ArtikulData> { { 5, new ArtikulData { id = 5, artikulType = ArtikulType.Woman, title = "Rod", description = "A rod", maxCount = 3, needs = Needs(), skills = Skills(), imagePath = "img/rod" } } } });
            Model.RoundTrip(new BankStorageData { Data = new Dictionary<string, BankData> { { "pack1", new BankData { key = "pack1", title = "Pack", sortNum = -1, moneyType = MoneyType.Premium, moneyCount = 500 } } } });
            var item = new BonusItemData { type = BonusItemType.BIT_artikulPack, artikulId = 5, moneyType = MoneyType.MONEY_CRYSTAL, bonusId = 9, skillId = 2, minAmount = -1, maxAmount = 10, weight = 30, prob = 70, needs = Needs() };
            Model.RoundTrip(new BonusStorageData { Data = new Dictionary<int, BonusData> { { 9, new BonusData { id = 9, title = "Daily", minAmount = 1, maxAmount = 3, needs = Needs(), items = new List<BonusItemData> { item } } } } });
            Model.RoundTrip(new KitStorageData { Data = new Dictionary<int, KitData> { { 6, new KitData { id = 6, bonusId = 9, moneyType = MoneyType.Item, moneyCount = 250, order = -2, isPremium = true } } } });
            Model.RoundTrip(new ShopStorageData { Data = new Dictionary<int, ShopData> { { 7, new ShopData { artikulId = 5, count = 2, moneyType = MoneyType.Cube, cost = 99, blockNumber = 3, sort = -1, needs = Needs(), title = "Shop", icon = "icon" } } } });
            Model.RoundTrip(new PotionStorageData { Data = new Dictionary<int, PotionData> { { 8, new PotionData { id = 8, potionType = PotionType.Star, value = -25 } } } });
            Model.RoundTrip(new InstrumentForGameStorageData { Data = new Dictionary<int, InstrumentForGameData> { { 10, new InstrumentForGameData { id = 10, instrumentType = InstrumentForGameType.None, durability = 40 } } } });
            Model.RoundTrip(new LureStorageData { Data = new Dictionary<int, LureData> { { 11, new LureData { id = 11, title = "Lure", lureBonusId = 9, lifeTime = 1800, lureRemoveDistance = 200, prefabName = "lure", minCoolDown = -5, maxCoolDown = 60, maxMonAtLure = 4 } } } });
        }

        [Fact]
        public void World()
        {
            var point = new ChestSpawnPoint { prefab_name = "spot", chest_spawn_ids = new List<int> { 1, 2, -3 }, delay = 15 };
            var group = new GroupChestSpawnPoint { min_chest_count = 1, max_chest_count = 4, list_spawn_point = new List<ChestSpawnPoint> { point }, group_tag = "north" };
            var map = new MapData { id = 1, mapDataSettingID = 2, modeDataSettingID = 3, modeType = MapData.ModeType.DeathMatch, rewardIDs = new List<int> { 10, 11 }, botIDs = new List<int> { -1, 5 }, groupsChestSpawnPoint = new List<GroupChestSpawnPoint> { group }, limitNPCs = 6 };
            Model.RoundTrip(new MapStorageData { Data = new Dictionary<int, MapData> { { 1, map } } });
            Model.RoundTrip(new MapRewardStorageData { Data = new Dictionary<int, MapRewardData> { { 2, new MapRewardData { finishRaceTime = 93.5f, bonusId = 4, extraBonusId = -8 } } } });
            Model.RoundTrip(new MapSettingsStorageData { Data = new Dictionary<int, MapSettingsData> { { 3, new MapSettingsData { title = "Forest", sceneName = "forest_01" } } } });
            Model.RoundTrip(new ModeSettingsStorageData { Data = new Dictionary<int, ModeSettingsData> { { 4, new ModeSettingsData { limitTime = 300, limitStartTime = -10, limitPlayers = 8 } } } });
            Model.RoundTrip(new ChestOnMapStorageData { Data = new Dictionary<int, ChestOnMapData> { { 5, new ChestOnMapData { id = 5, prefabName = "chest", bonusId = 12 } } } });
            Model.RoundTrip(new ChestBuyStorageData { Data = new Dictionary<int, ChestSpawnData> { { 6, new ChestSpawnData { chance = 25, chestOnMapId = 5 } } } });
            Model.RoundTrip(new BonusOnMapStorageData { Data = new Dictionary<int, BonusOnMapData> { { 7, new BonusOnMapData { id = 7, prefabName = "coin", lifeTime = 12.75f, artikulId = -3 } } } });
            Model.RoundTrip(new CubeStorageData { Data = new Dictionary<int, CubeData> { { 8, new CubeData { id = 8, prefabName = "cube" } } } });
            Model.RoundTrip(new NPCDataStorageData { Data = new Dictionary<int, NPCData> { { 9, new NPCData { id = 9, prefabName = "npc" } } } });
            Model.RoundTrip(new TraineStorageData { Data = new Dictionary<int, TrainerData> { { 10, new TrainerData { id = 10, prefabName = "trainer", title = "Coach", lifeTimeOnMap = -1.5f } } } });
            var bars = new List<GoldBarData> { new GoldBarData { num = 1, durabilityMin = 5, durabilityMax = 9, bonusId = 3 }, new GoldBarData { num = 2, durabilityMin = -1, durabilityMax = 4, bonusId = 6 } };
            Model.RoundTrip(new MiniGameStorageData { Data = new Dictionary<int, MiniGameData> { { 11, new MiniGameData { id = 11, title = "Cave", type = MiniGameType.ExploreTheCave, prefab = "cave", winBonusId = 14, bars = bars } } } });
        }

        [Fact]
        public void MonstersAndProgress()
        {
            var levels = new List<PixelmonLevelData> { new PixelmonLevelData { level = 1, hp = 50, damage = 7, essentialCount = 2, monCount = 1 }, new PixelmonLevelData { level = 2, hp = 80, damage = 11, essentialCount = 4, monCount = -1 } };
            Model.RoundTrip(new PixelMonStorageData { Data = new Dictionary<int, PixelMonData> { { 1, new PixelMonData { id = 1, prefabName = "mon", title = "Sparky", catchChance = 0.35f, runAwayChance = 0.1f, lifeTimeOnMap = -2.5f, rarityType = RarityType.Legendary, elementTypeDataID = 3, iconName = "sparky", levels = levels } } } });
            var crits = new List<CritElementType> { new CritElementType { critElemetType = ElementType.Water, critChance = 30, critValue = -2 }, new CritElementType { critElemetType = ElementType.Air, critChance = 5, critValue = 200 } };
            Model.RoundTrip(new ElementTypeStorageData { Data = new Dictionary<int, ElementTypeData> { { 2, new ElementTypeData { id = 2, elementType = ElementType.Fire, critElementList = crits } } } });
            Model.RoundTrip(new LeagueStorageData { Data = new Dictionary<int, LeagueData> { { 3, new LeagueData { leagueNumber = 3, needCupsMin = 100, needCupsMax = 199, winCupsMin = 10, winCupsMax = 20, loseCupsMin = -20, loseCupsMax = -10, commonMonLevelMin = 1, commonMonLevelMax = 5, rareMonLevelMin = 3, rareMonLevelMax = 8, epicMonLevelMin = 6, epicMonLevelMax = 12, winPvpBonusId = 40, winMapBonusId = 41 } } } });
            Model.RoundTrip(new LevelStorageData { Data = new Dictionary<int, LevelData> { { 4, new LevelData { level = 4, expToNextLevel = 1200, HPonLevel = 35.5f, isCapLevel = true } } } });
            Model.RoundTrip(new PlayerParamsSettingsStorageData
            {
                Data = new Dictionary<int, SettingsData>
                {
                    { 5, new SettingsData { StartBonusID = 1, SpawnMonsBonusID = 2, CubesCntForAds = 3, BotPixelMonBonusID = 4, TrainerBonusID = 5, FightBonusID = 6, SpawnMonsSmallBonusID = 7, TrainerSmallBonusID = 8, CubesCntForAdPoint = 9, SpawnMonsTrashBonusID = 10, FirstSpawnMonsBonusID = 11, PixelmonsCnt = 12, LureBonusForADS = 13, ShopBonusForADS = 14, BankBonusForADS = 15, FirstCatchPokemonByType = 16, OtherCatchPokemonByType = 17, WinCountInPVP = -18 } },
                },
            });
            Model.RoundTrip(new AppodealNetworkStorageData { Data = new Dictionary<int, AppodealNetworkData> { { 6, new AppodealNetworkData { id = 6, tag = "admob", isDisabled = true } } } });
        }

        [Fact]
        public void Localization()
        {
            var english = new LocalizationData { termData = new Dictionary<string, string> { { "hello", "Hello" }, { "bye", "Goodbye" } } };
            var russian = new LocalizationData { termData = new Dictionary<string, string> { { "hello", "Привет" } } };
            Model.RoundTrip(new LocalizationStorageData { Data = new Dictionary<string, LocalizationData> { { "en", english }, { "ru", russian } } });
        }

        [Fact]
        public void Scheme()
        {
            Model.RoundTrip(new DataScheme
            {
                dataInfo = new List<DataSchemeFileInfo>
                {
                    new DataSchemeFileInfo { type = "ArtikulStorageData", mtime = 4000000000u, hash_sum = "9e107d9d372bb6826bd81d3542a419d6" },
                    new DataSchemeFileInfo { type = "MapStorageData", mtime = 1712345678u, hash_sum = "e4d909c290d0fb1ca068ffaddf22cbd0" },
                },
            });
        }

        [Fact]
        public void WrappedValues()
        {
            var wrapped = new SimpleTypeWrapObjectProtobuf { BoolValue = true, IntValue = -7, FloatValue = 2.5f, DoubleValue = -1e100, LongValue = long.MinValue, StringValue = "text" };
            var data = new DictionaryProtoData { data = new Dictionary<string, SimpleTypeWrapObjectProtobuf> { { "all", wrapped } } };
            Model.RoundTrip(data);
        }

        [Fact]
        public void SingleValuesAndTheTypeTable()
        {
            // RarityType on its own takes the same wire number as inside PixelMonData (Rare is 2).
            Assert.Equal(new byte[] { 0x08, 0x02 }, Model.Write(RarityType.Rare));
            Assert.Equal(new byte[] { 0x38, 0x02 }, Model.Write(new PixelMonData { rarityType = RarityType.Rare }));
            Assert.Equal(RarityType.Rare, Model.Read(Model.Write(RarityType.Rare), typeof(RarityType)));
            Model.RoundTrip(new KeyValuePair<MoneyType, int>(MoneyType.Coin, -40));
            Model.RoundTrip(new KeyValuePair<string, BankData>("gold", new BankData { key = "gold", title = "Gold", sortNum = 2, moneyType = MoneyType.Usd, moneyCount = 10 }));

            var model = new ProtobufSerializer();
            foreach (var type in typeof(ProtobufSerializer).Assembly.GetExportedTypes())
            {
                Assert.Equal(type != typeof(ProtobufSerializer), model.IsDefined(type));
            }
            Assert.True(model.IsDefined(typeof(KeyValuePair<SkillId, SkillData>)));
            Assert.False(model.IsDefined(typeof(KeyValuePair<int, int>)));
            Assert.False(model.IsDefined(typeof(string)));

            UserStorageData save = Save();
            Model.AssertCopy(save, model.DeepClone(save));
        }
    }
}
