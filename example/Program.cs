/*
 * Builds one player with every nested record filled in and stores it in a UserStorageData under
 * its Id. It writes that storage to a file through ProtobufSerializer, reads the file back and
 * prints each field. Every printed value comes from the loaded copy, so the output reflects what
 * went through the file. The write stream is closed before the read stream opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using engine.data;

namespace engine.data.Example
{
    /// <summary>Saves a small player to a file through ProtobufSerializer and loads it back.</summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            // With no argument the file is save.bin, resolved against the current working
            // directory.
            string path = args.Length > 0 ? args[0] : "save.bin";
            var player = new UserData
            {
                Id = 1,
                user = new User { nick = "Ann", level = 12, exp = 3400, money = new Dictionary<MoneyType, int> { { MoneyType.Coin, 150 } } },
                skillStorage = new Dictionary<SkillId, SkillData> { { SkillId.FARM, new SkillData { intValSum = 10, title = "Farmer" } } },
                slotStorage = new List<UserSlotData> { new UserSlotData { artikulid = 12, isActive = true, ammoInClip = 6 } },
                settings = new UserSettingsData { musicOn = true, savedPixelmonDeck = new List<int> { 3, 1, 4 } },
                stats = new UserStatsData { pokemonsCaught = 2, metersWalked = 12345 },
                activeLureStorage = new List<UserLureData> { new UserLureData { Id = 4, artikulId = 15, latitude = 55.7558, longitude = 37.6173 } },
            };
            // The dictionary key is taken from player.Id, so the lookup loaded.Data[1] below finds
            // the player only while Id stays 1.
            var save = new UserStorageData { Data = new Dictionary<int, UserData> { { player.Id, player } } };

            var model = new ProtobufSerializer();
            // File.Create replaces any existing file. Leaving the using block closes the stream,
            // which puts the bytes on disk and releases the file before File.OpenRead opens the
            // same path.
            using (FileStream file = File.Create(path))
            {
                model.Serialize(file, save);
            }
            UserStorageData loaded;
            using (FileStream file = File.OpenRead(path))
            {
                // The null argument gives Deserialize no existing object to fill. The result comes
                // back as object and must be cast to the requested type.
                loaded = (UserStorageData)model.Deserialize(file, null, typeof(UserStorageData));
            }

            UserData read = loaded.Data[1];
            Console.WriteLine("file: " + path + " (" + new FileInfo(path).Length + " bytes)");
            Console.WriteLine("id: " + read.Id);
            Console.WriteLine("nick: " + read.user.nick);
            Console.WriteLine("level: " + read.user.level);
            Console.WriteLine("exp: " + read.user.exp);
            // MoneyType.Coin has the value 1, which it shares with Eur, MONEY_SILVER, Premium, Xp,
            // GOLD and PURCHASED, so any of those names would find this same entry.
            Console.WriteLine("money Coin: " + read.user.money[MoneyType.Coin]);
            Console.WriteLine("skill FARM: " + read.skillStorage[SkillId.FARM].title + " +" + read.skillStorage[SkillId.FARM].intValSum);
            Console.WriteLine("slot: artikul " + read.slotStorage[0].artikulid + ", active " + read.slotStorage[0].isActive + ", ammo " + read.slotStorage[0].ammoInClip);
            Console.WriteLine("music on: " + read.settings.musicOn);
            Console.WriteLine("saved deck: " + string.Join(", ", read.settings.savedPixelmonDeck));
            Console.WriteLine("caught: " + read.stats.pokemonsCaught);
            Console.WriteLine("meters walked: " + read.stats.metersWalked);
            // The doubles are concatenated using the current culture, so the decimal separator may
            // print as a comma.
            Console.WriteLine("lure: artikul " + read.activeLureStorage[0].artikulId + " at " + read.activeLureStorage[0].latitude + ", " + read.activeLureStorage[0].longitude);
        }
    }
}
