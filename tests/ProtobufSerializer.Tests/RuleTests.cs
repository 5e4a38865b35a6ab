using System;
using System.Collections.Generic;
using AR.Serializeable.Objects;
using ProtoBuf;
using Xunit;

namespace engine.data.Tests
{
    /// <summary>What the serializer refuses, skips and leaves out (JOBS.md, job 10).</summary>
    public class RuleTests
    {
        private class DerivedArtikul : ArtikulData
        {
        }

        private class DerivedCube : CubeData
        {
        }

        [Fact]
        public void SubclassInsideARecordIsRefused()
        {
            Assert.Throws<InvalidOperationException>(() => Model.Write(new ArtikulStorageData { Data = new Dictionary<int, ArtikulData> { { 1, new DerivedArtikul() } } }));
            Assert.Throws<InvalidOperationException>(() => Model.Write(new CubeStorageData { Data = new Dictionary<int, CubeData> { { 1, new DerivedCube() } } }));
        }

        public static IEnumerable<object[]> UnmappedEnumValues()
        {
            yield return new object[] { new ArtikulData { artikulType = (ArtikulType)7 } };
            yield return new object[] { new BonusItemData { type = (BonusItemType)6 } };
            yield return new object[] { new CritElementType { critElemetType = (ElementType)4 } };
            yield return new object[] { new KitData { moneyType = (MoneyType)3 } };
            yield return new object[] { new NeedData { type = (NeedTypes)8 } };
            yield return new object[] { new PixelMonData { rarityType = (RarityType)(-1) } };
            yield return new object[] { new MiniGameData { type = (MiniGameType)1 } };
            yield return new object[] { new UserPaymentsData { moneyType = (MoneyType)3 } };
            yield return new object[] { (SkillId)3 };
        }

        [Theory]
        [MemberData(nameof(UnmappedEnumValues))]
        public void EnumValueWithNoWireNumberIsRefusedOnWrite(object value)
        {
            Assert.Throws<ProtoException>(() => Model.Write(value));
        }

        [Theory]
        [InlineData(typeof(ArtikulData), "10 07")]
        [InlineData(typeof(BonusItemData), "08 06")]
        [InlineData(typeof(ElementTypeData), "10 04")]
        [InlineData(typeof(KitData), "18 03")]
        [InlineData(typeof(NeedData), "08 08")]
        [InlineData(typeof(PixelMonData), "38 04")]
        [InlineData(typeof(PotionData), "10 04")]
        [InlineData(typeof(UserPaymentsData), "68 03")]
        [InlineData(typeof(User), "32 04 08 03 10 01")]
        [InlineData(typeof(RarityType), "08 04")]
        public void UnknownEnumNumberIsRefusedOnRead(Type type, string hex)
        {
            Assert.Throws<ProtoException>(() => Model.Read(Model.Hex(hex), type));
        }

        [Fact]
        public void RepeatedMapKeyIsRefused()
        {
            byte[] entry = Model.Write(new CubeStorageData { Data = new Dictionary<int, CubeData> { { 3, new CubeData { id = 3 } } } });
            Assert.Throws<ArgumentException>(() => Model.Read(Concat(entry, entry), typeof(CubeStorageData)));
            byte[] term = Model.Write(new LocalizationData { termData = new Dictionary<string, string> { { "a", "b" } } });
            Assert.Throws<ArgumentException>(() => Model.Read(Concat(term, term), typeof(LocalizationData)));
        }

        [Fact]
        public void UnknownFieldsAreSkipped()
        {
            // Field 15 as a varint, field 14 as a string, field 13 as fixed32 and field 12 as fixed64.
            byte[] unknown = Model.Hex("78 05 72 02 61 62 6D 01 02 03 04 61 01 02 03 04 05 06 07 08");
            var level = new LevelData { level = 4, expToNextLevel = 1200, HPonLevel = 35.5f, isCapLevel = true };
            Model.AssertCopy(level, Model.Read(Concat(unknown, Model.Write(level), unknown), typeof(LevelData)));
            var storage = new UserPatchesStorageData { Data = new Dictionary<int, UserPatchesData> { { 3, new UserPatchesData { Id = 3, patchId = 9 } } } };
            Model.AssertCopy(storage, Model.Read(Concat(unknown, Model.Write(storage), unknown), typeof(UserPatchesStorageData)));
        }

        [Theory]
        [InlineData(typeof(UserStorageData))]
        [InlineData(typeof(DictionaryProtoData))]
        [InlineData(typeof(SettingsData))]
        public void EmptyMessageStillGivesAnInstance(Type type)
        {
            Assert.IsType(type, Model.Read(new byte[0], type));
        }

        [Fact]
        public void ZeroFalseAndNullAreLeftOut()
        {
            Assert.Equal(Model.Hex("08 AC 02 12 02 61 62 18 01"), Model.Write(new AppodealNetworkData { id = 300, tag = "ab", isDisabled = true }));
            Assert.Empty(Model.Write(new AppodealNetworkData()));
            Assert.Empty(Model.Write(new UserStorageData()));
        }

        private static byte[] Concat(params byte[][] parts)
        {
            var all = new List<byte>();
            foreach (byte[] part in parts)
            {
                all.AddRange(part);
            }
            return all.ToArray();
        }
    }
}
