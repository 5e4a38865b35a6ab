using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
namespace engine.data
{
    public sealed partial class ProtobufSerializer : TypeModel
    {

		/// <summary>
		/// Unlike the other types here, every scalar field is written even when it is zero, so a
		/// bonus item always costs at least nine headers. Field numbers 1 to 10 must stay in step
		/// with Read below.
		/// </summary>
		private static void Write(BonusItemData a, ProtoWriter b)
		{
			BonusItemType bonusItemType = a.type;
			// Enum members map to fixed wire numbers 0 to 5, independent of their underlying
			// values. A new member needs a case here and in Read, or writing it throws.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			switch (bonusItemType)
			{
				case BonusItemType.BIT_money:
					ProtoWriter.WriteInt32(0, b);
					break;
				case BonusItemType.BIT_skill:
					ProtoWriter.WriteInt32(1, b);
					break;
				case BonusItemType.BIT_artikul:
					ProtoWriter.WriteInt32(2, b);
					break;
				case BonusItemType.BIT_empty:
					ProtoWriter.WriteInt32(3, b);
					break;
				case BonusItemType.BIT_bonus:
					ProtoWriter.WriteInt32(4, b);
					break;
				case BonusItemType.BIT_artikulPack:
					ProtoWriter.WriteInt32(5, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, bonusItemType);
					break;
			}
			int artikulId = a.artikulId;
			// A negative int32 still goes out as a varint, which takes ten bytes.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(artikulId, b);
			MoneyType moneyType = a.moneyType;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			switch (moneyType)
			{
				case MoneyType.MONEY_GOLD:
					ProtoWriter.WriteInt32(0, b);
					break;
				case MoneyType.MONEY_SILVER:
					ProtoWriter.WriteInt32(1, b);
					break;
				case MoneyType.MONEY_CRYSTAL:
					ProtoWriter.WriteInt32(2, b);
					break;
				default:
					ProtoWriter.ThrowEnumException(b, moneyType);
					break;
			}
			int bonusId = a.bonusId;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(bonusId, b);
			int skillId = a.skillId;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(skillId, b);
			int minAmount = a.minAmount;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(minAmount, b);
			int maxAmount = a.maxAmount;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(maxAmount, b);
			int weight = a.weight;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(weight, b);
			int prob = a.prob;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(prob, b);
			// needs is written last and a null list returns early. Any field added after it would
			// be skipped whenever needs is null, so new fields belong above this point.
			List<NeedData> needs = a.needs;
			if (needs == null)
			{
				return;
			}
			List<NeedData> list = needs;
			foreach (NeedData current in list)
			{
				// Each element gets its own header and a length-prefixed sub-message. An empty
				// list writes nothing, so the reader cannot tell it apart from null.
				ProtoWriter.WriteFieldHeader(10, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(current, b);
				ProtobufSerializer.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}

		/// <summary>
		/// a may be null. The instance is only created once a field is seen, and it is registered
		/// with the reader before any member is set. Fields may come in any order, and a repeated
		/// scalar field overwrites the earlier value.
		/// </summary>
		private static BonusItemData Read(BonusItemData a, ProtoReader b)
		{
			BonusItemType bonusItemType = default(BonusItemType);
			MoneyType moneyType = default(MoneyType);
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						// A wire number outside 0 to 5 throws instead of being stored as an
						// undefined enum value.
						num = b.ReadInt32();
						switch (num)
						{
							case 0:
								bonusItemType = BonusItemType.BIT_money;
								break;
							case 1:
								bonusItemType = BonusItemType.BIT_skill;
								break;
							case 2:
								bonusItemType = BonusItemType.BIT_artikul;
								break;
							case 3:
								bonusItemType = BonusItemType.BIT_empty;
								break;
							case 4:
								bonusItemType = BonusItemType.BIT_bonus;
								break;
							case 5:
								bonusItemType = BonusItemType.BIT_artikulPack;
								break;
							default:
								b.ThrowEnumException(typeof(BonusItemType), num);
								break;
						}
						a.type = bonusItemType;
						continue;
					case 2:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int artikulId = b.ReadInt32();
						a.artikulId = artikulId;
						continue;
					}
					case 3:
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						num = b.ReadInt32();
						switch (num)
						{
							case 0:
								moneyType = MoneyType.MONEY_GOLD;
								break;
							case 1:
								moneyType = MoneyType.MONEY_SILVER;
								break;
							case 2:
								moneyType = MoneyType.MONEY_CRYSTAL;
								break;
							default:
								b.ThrowEnumException(typeof(MoneyType), num);
								break;
						}
						a.moneyType = moneyType;
						continue;
					case 4:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int bonusId = b.ReadInt32();
						a.bonusId = bonusId;
						continue;
					}
					case 5:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int skillId = b.ReadInt32();
						a.skillId = skillId;
						continue;
					}
					case 6:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int minAmount = b.ReadInt32();
						a.minAmount = minAmount;
						continue;
					}
					case 7:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int maxAmount = b.ReadInt32();
						a.maxAmount = maxAmount;
						continue;
					}
					case 8:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int weight = b.ReadInt32();
						a.weight = weight;
						continue;
					}
					case 9:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						int prob = b.ReadInt32();
						a.prob = prob;
						continue;
					}
					case 10:
					{
						if (a == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, b);
							a = bonusItemData;
						}
						// Items are appended to whatever a.needs already holds; it is not cleared
						// first.
						List<NeedData> list = a.needs;
						List<NeedData> existing = list;
						if (list == null)
						{
							list = new List<NeedData>();
						}
						do
						{
							List<NeedData> target = list;
							SubItemToken token = ProtoReader.StartSubItem(b);
							NeedData need = ProtobufSerializer.Read(default(NeedData), b);
							ProtoReader.EndSubItem(token, b);
							target.Add(need);
						}
						while (b.TryReadFieldHeader(num));
						// Only a newly created list is assigned back. An existing one was filled
						// in place.
						existing = ((existing == list) ? null : list);
						if (existing != null)
						{
							a.needs = existing;
							continue;
						}
						continue;
					}
				}
				// Unknown field numbers are skipped, so data carrying extra fields still reads. A
				// message made only of unknown fields still yields an instance.
				if (a == null)
				{
					BonusItemData bonusItemData = new BonusItemData();
					ProtoReader.NoteObject(bonusItemData, b);
					a = bonusItemData;
				}
				b.SkipField();
			}
			// An empty message returns a fresh instance, never null.
			if (a == null)
			{
				BonusItemData bonusItemData = new BonusItemData();
				ProtoReader.NoteObject(bonusItemData, b);
				a = bonusItemData;
			}
			return a;
		}

		/// <summary>
		/// Only the exact type is accepted. An instance of a derived type throws.
		/// </summary>
		private static void Write(BonusOnMapData a, ProtoWriter b)
		{
			if (a.GetType() != typeof(BonusOnMapData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BonusOnMapData), a.GetType());
			}
			int num = a.id;
			// Zero and null values are omitted. On read, an absent field keeps the constructor's
			// value, so a zero comes back as zero only if that is what the constructor sets.
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			string text = a.prefabName;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(text, b);
			}
			float num2 = a.lifeTime;
			// -0f compares equal to 0f, so it is omitted as well. Non-zero values take a fixed
			// four bytes.
			if (num2 != 0f)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, b);
				ProtoWriter.WriteSingle(num2, b);
			}
			int num3 = a.artikulId;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
				ProtoWriter.WriteInt32(num3, b);
			}
		}

		private static BonusOnMapData Read(BonusOnMapData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (a == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, b);
							a = bonusOnMapData;
						}
						int value = b.ReadInt32();
						a.id = value;
						continue;
					}
					case 2:
					{
						if (a == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, b);
							a = bonusOnMapData;
						}
						string text = b.ReadString();
						if (text != null)
						{
							a.prefabName = text;
							continue;
						}
						continue;
					}
					case 3:
					{
						if (a == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, b);
							a = bonusOnMapData;
						}
						float lifeTime = b.ReadSingle();
						a.lifeTime = lifeTime;
						continue;
					}
					case 4:
					{
						if (a == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, b);
							a = bonusOnMapData;
						}
						int value = b.ReadInt32();
						a.artikulId = value;
						continue;
					}
				}
				if (a == null)
				{
					BonusOnMapData bonusOnMapData = new BonusOnMapData();
					ProtoReader.NoteObject(bonusOnMapData, b);
					a = bonusOnMapData;
				}
				b.SkipField();
			}
			if (a == null)
			{
				BonusOnMapData bonusOnMapData = new BonusOnMapData();
				ProtoReader.NoteObject(bonusOnMapData, b);
				a = bonusOnMapData;
			}
			return a;
		}

		private static void Write(BonusOnMapStorageData a, ProtoWriter b)
		{
			// Each dictionary entry is written as a length-prefixed key/value sub-message under
			// field 1. A null dictionary writes nothing.
			Dictionary<int, BonusOnMapData> data = a.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, BonusOnMapData> dictionary = data;
			// Output order follows Dictionary enumeration, not key order, so equal contents may
			// produce different bytes.
			foreach (KeyValuePair<int, BonusOnMapData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				// The pair is a struct, so null is passed as the sub-item instance.
				SubItemToken token = ProtoWriter.StartSubItem(null, b);
				ProtobufSerializer.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}

		private static BonusOnMapStorageData Read(BonusOnMapStorageData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						BonusOnMapStorageData bonusOnMapStorageData = new BonusOnMapStorageData();
						ProtoReader.NoteObject(bonusOnMapStorageData, b);
						a = bonusOnMapStorageData;
					}
					b.SkipField();
				}
				else
				{
					if (a == null)
					{
						BonusOnMapStorageData bonusOnMapStorageData = new BonusOnMapStorageData();
						ProtoReader.NoteObject(bonusOnMapStorageData, b);
						a = bonusOnMapStorageData;
					}
					// Entries are merged into an existing Data rather than replacing it.
					Dictionary<int, BonusOnMapData> existing = a.Data;
					Dictionary<int, BonusOnMapData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, BonusOnMapData>();
					}
					do
					{
						Dictionary<int, BonusOnMapData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(b);
						KeyValuePair<int, BonusOnMapData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, BonusOnMapData>), b);
						ProtoReader.EndSubItem(token, b);
						// Add throws on a duplicate key, including a key that was already in Data
						// before this read.
						target.Add(pair.Key, pair.Value);
					}
					while (b.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						a.Data = dictionary;
					}
				}
			}
			if (a == null)
			{
				BonusOnMapStorageData bonusOnMapStorageData = new BonusOnMapStorageData();
				ProtoReader.NoteObject(bonusOnMapStorageData, b);
				a = bonusOnMapStorageData;
			}
			return a;
		}

		/// <summary>
		/// Same layout as the map-bonus storage: field 1 repeated, one key/value sub-message per
		/// entry.
		/// </summary>
		private static void Write(BonusStorageData a, ProtoWriter b)
		{
			Dictionary<int, BonusData> data = a.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, BonusData> dictionary = data;
			foreach (KeyValuePair<int, BonusData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(null, b);
				ProtobufSerializer.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}

		private static BonusStorageData Read(BonusStorageData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						BonusStorageData bonusStorageData = new BonusStorageData();
						ProtoReader.NoteObject(bonusStorageData, b);
						a = bonusStorageData;
					}
					b.SkipField();
				}
				else
				{
					if (a == null)
					{
						BonusStorageData bonusStorageData = new BonusStorageData();
						ProtoReader.NoteObject(bonusStorageData, b);
						a = bonusStorageData;
					}
					// Duplicate keys throw here too, as in the map-bonus storage read.
					Dictionary<int, BonusData> existing = a.Data;
					Dictionary<int, BonusData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, BonusData>();
					}
					do
					{
						Dictionary<int, BonusData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(b);
						KeyValuePair<int, BonusData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, BonusData>), b);
						ProtoReader.EndSubItem(token, b);
						target.Add(pair.Key, pair.Value);
					}
					while (b.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						a.Data = dictionary;
					}
				}
			}
			if (a == null)
			{
				BonusStorageData bonusStorageData = new BonusStorageData();
				ProtoReader.NoteObject(bonusStorageData, b);
				a = bonusStorageData;
			}
			return a;
		}

		/// <summary>
		/// The values are ChestSpawnData, each written as a key/value sub-message under field 1.
		/// </summary>
		private static void Write(ChestBuyStorageData a, ProtoWriter b)
		{
			Dictionary<int, ChestSpawnData> data = a.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, ChestSpawnData> dictionary = data;
			foreach (KeyValuePair<int, ChestSpawnData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(null, b);
				ProtobufSerializer.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}

		private static ChestBuyStorageData Read(ChestBuyStorageData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						ChestBuyStorageData chestBuyStorageData = new ChestBuyStorageData();
						ProtoReader.NoteObject(chestBuyStorageData, b);
						a = chestBuyStorageData;
					}
					b.SkipField();
				}
				else
				{
					if (a == null)
					{
						ChestBuyStorageData chestBuyStorageData = new ChestBuyStorageData();
						ProtoReader.NoteObject(chestBuyStorageData, b);
						a = chestBuyStorageData;
					}
					// Merges into an existing Data; a key repeated in the stream or already
					// present throws in Add.
					Dictionary<int, ChestSpawnData> existing = a.Data;
					Dictionary<int, ChestSpawnData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, ChestSpawnData>();
					}
					do
					{
						Dictionary<int, ChestSpawnData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(b);
						KeyValuePair<int, ChestSpawnData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, ChestSpawnData>), b);
						ProtoReader.EndSubItem(token, b);
						target.Add(pair.Key, pair.Value);
					}
					while (b.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						a.Data = dictionary;
					}
				}
			}
			if (a == null)
			{
				ChestBuyStorageData chestBuyStorageData = new ChestBuyStorageData();
				ProtoReader.NoteObject(chestBuyStorageData, b);
				a = chestBuyStorageData;
			}
			return a;
		}

		private static void Write(ChestOnMapData a, ProtoWriter b)
		{
			// Only the exact type is written; a derived instance throws.
			if (a.GetType() != typeof(ChestOnMapData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChestOnMapData), a.GetType());
			}
			int num = a.id;
			// Zero ids, null names and zero bonusId are left out; reading restores the
			// constructor's values for them.
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			string text = a.prefabName;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, b);
				ProtoWriter.WriteString(text, b);
			}
			int num2 = a.bonusId;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(num2, b);
			}
		}

		private static ChestOnMapData Read(ChestOnMapData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (a == null)
						{
							ChestOnMapData chestOnMapData = new ChestOnMapData();
							ProtoReader.NoteObject(chestOnMapData, b);
							a = chestOnMapData;
						}
						int value = b.ReadInt32();
						a.id = value;
						continue;
					}
					case 2:
					{
						if (a == null)
						{
							ChestOnMapData chestOnMapData = new ChestOnMapData();
							ProtoReader.NoteObject(chestOnMapData, b);
							a = chestOnMapData;
						}
						string text = b.ReadString();
						if (text != null)
						{
							a.prefabName = text;
							continue;
						}
						continue;
					}
					case 3:
					{
						if (a == null)
						{
							ChestOnMapData chestOnMapData = new ChestOnMapData();
							ProtoReader.NoteObject(chestOnMapData, b);
							a = chestOnMapData;
						}
						int value = b.ReadInt32();
						a.bonusId = value;
						continue;
					}
				}
				if (a == null)
				{
					ChestOnMapData chestOnMapData = new ChestOnMapData();
					ProtoReader.NoteObject(chestOnMapData, b);
					a = chestOnMapData;
				}
				b.SkipField();
			}
			if (a == null)
			{
				ChestOnMapData chestOnMapData = new ChestOnMapData();
				ProtoReader.NoteObject(chestOnMapData, b);
				a = chestOnMapData;
			}
			return a;
		}

		/// <summary>
		/// A null dictionary writes nothing. Entries follow Dictionary enumeration order.
		/// </summary>
		private static void Write(ChestOnMapStorageData a, ProtoWriter b)
		{
			Dictionary<int, ChestOnMapData> data = a.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, ChestOnMapData> dictionary = data;
			foreach (KeyValuePair<int, ChestOnMapData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(null, b);
				ProtobufSerializer.Write(current, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}

		private static ChestOnMapStorageData Read(ChestOnMapStorageData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (a == null)
					{
						ChestOnMapStorageData chestOnMapStorageData = new ChestOnMapStorageData();
						ProtoReader.NoteObject(chestOnMapStorageData, b);
						a = chestOnMapStorageData;
					}
					b.SkipField();
				}
				else
				{
					if (a == null)
					{
						ChestOnMapStorageData chestOnMapStorageData = new ChestOnMapStorageData();
						ProtoReader.NoteObject(chestOnMapStorageData, b);
						a = chestOnMapStorageData;
					}
					// An existing dictionary is filled in place, and overlapping keys throw.
					Dictionary<int, ChestOnMapData> existing = a.Data;
					Dictionary<int, ChestOnMapData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, ChestOnMapData>();
					}
					do
					{
						Dictionary<int, ChestOnMapData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(b);
						KeyValuePair<int, ChestOnMapData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, ChestOnMapData>), b);
						ProtoReader.EndSubItem(token, b);
						target.Add(pair.Key, pair.Value);
					}
					while (b.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						a.Data = dictionary;
					}
				}
			}
			if (a == null)
			{
				ChestOnMapStorageData chestOnMapStorageData = new ChestOnMapStorageData();
				ProtoReader.NoteObject(chestOnMapStorageData, b);
				a = chestOnMapStorageData;
			}
			return a;
		}

		private static void Write(ChestSpawnData a, ProtoWriter b)
		{
			// Only the exact type is written; a derived instance throws.
			if (a.GetType() != typeof(ChestSpawnData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChestSpawnData), a.GetType());
			}
			int num = a.chance;
			// A zero chance or chestOnMapId is omitted, so reading restores the constructor's
			// value for it.
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
			int num2 = a.chestOnMapId;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
				ProtoWriter.WriteInt32(num2, b);
			}
		}

		private static ChestSpawnData Read(ChestSpawnData a, ProtoReader b)
		{
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// These nested checks work like a switch on field 1, field 2 and anything else,
				// which is skipped.
				if (num != 1)
				{
					if (num != 2)
					{
						if (a == null)
						{
							ChestSpawnData chestSpawnData = new ChestSpawnData();
							ProtoReader.NoteObject(chestSpawnData, b);
							a = chestSpawnData;
						}
						b.SkipField();
					}
					else
					{
						if (a == null)
						{
							ChestSpawnData chestSpawnData = new ChestSpawnData();
							ProtoReader.NoteObject(chestSpawnData, b);
							a = chestSpawnData;
						}
						int value = b.ReadInt32();
						a.chestOnMapId = value;
					}
				}
				else
				{
					if (a == null)
					{
						ChestSpawnData chestSpawnData = new ChestSpawnData();
						ProtoReader.NoteObject(chestSpawnData, b);
						a = chestSpawnData;
					}
					int value = b.ReadInt32();
					a.chance = value;
				}
			}
			if (a == null)
			{
				ChestSpawnData chestSpawnData = new ChestSpawnData();
				ProtoReader.NoteObject(chestSpawnData, b);
				a = chestSpawnData;
			}
			return a;
		}

		private static void Write(ChestSpawnPoint a, ProtoWriter b)
		{
			if (a.GetType() != typeof(ChestSpawnPoint))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChestSpawnPoint), a.GetType());
			}
			string text = a.prefab_name;
			// Only null is omitted; an empty name is still written.
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, b);
				ProtoWriter.WriteString(text, b);
			}

			// The ids are not packed. Each element gets its own field-2 header, zeros included, so
			// a reader must accept field 2 repeated. A null list writes nothing, and so does an
			// empty one.
			List<int> chest_spawn_ids = a.chest_spawn_ids;
			if (chest_spawn_ids != null)
			{
				List<int> list = chest_spawn_ids;
				foreach (int current in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
					ProtoWriter.WriteInt32(current, b);
				}
			}
			// A zero delay is omitted.
			int num = a.delay;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(num, b);
			}
		}
    }
}
