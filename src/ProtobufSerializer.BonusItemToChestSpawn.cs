/*
 * Serializes and deserializes bonus and chest data with protobuf-net's low-level ProtoWriter and
 * ProtoReader, using one static Write and one static Read overload per type inside the partial
 * ProtobufSerializer model. Each Write emits field headers by number and hands nested messages to
 * another overload between StartSubItem and EndSubItem. Each Read loops over field headers until
 * the reader returns 0, dispatches on the field number and skips unknown ones. The storage types
 * hold an int-keyed Dictionary that travels as repeated field 1, each entry a sub-message handled
 * by the KeyValuePair overloads. Field numbers and enum ordinals in each Write must match its Read
 * for data to round-trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
namespace engine.data
{
    public sealed partial class ProtobufSerializer : TypeModel
    {

		/// <summary>
		/// Writes all nine scalar fields unconditionally, so zero values and enum ordinal 0 still
		/// go on the wire; only the needs list is optional. Fields go out in order 1 to 10, and
		/// each enum is mapped case by case to a fixed ordinal, e.g. BIT_bonus is written as 4 and
		/// MONEY_CRYSTAL as 2.
		/// </summary>
		private static void Write(BonusItemData instance, ProtoWriter dest)
		{
			BonusItemType bonusItemType = instance.type;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			switch (bonusItemType)
			{
				case BonusItemType.BIT_money:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case BonusItemType.BIT_skill:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case BonusItemType.BIT_artikul:
					ProtoWriter.WriteInt32(2, dest);
					break;
				case BonusItemType.BIT_empty:
					ProtoWriter.WriteInt32(3, dest);
					break;
				case BonusItemType.BIT_bonus:
					ProtoWriter.WriteInt32(4, dest);
					break;
				case BonusItemType.BIT_artikulPack:
					ProtoWriter.WriteInt32(5, dest);
					break;
				default:
					// A value outside the six named members, such as an integer cast to the enum,
					// makes the writer throw rather than write an ordinal; the header for field 1
					// has already been emitted at that point.
					ProtoWriter.ThrowEnumException(dest, bonusItemType);
					break;
			}
			int artikulId = instance.artikulId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(artikulId, dest);
			MoneyType moneyType = instance.moneyType;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			switch (moneyType)
			{
				case MoneyType.MONEY_GOLD:
					ProtoWriter.WriteInt32(0, dest);
					break;
				case MoneyType.MONEY_SILVER:
					ProtoWriter.WriteInt32(1, dest);
					break;
				case MoneyType.MONEY_CRYSTAL:
					ProtoWriter.WriteInt32(2, dest);
					break;
				default:
					// Same rule as for the item type: only the three named money types have
					// ordinals 0 to 2, and anything else throws.
					ProtoWriter.ThrowEnumException(dest, moneyType);
					break;
			}
			int bonusId = instance.bonusId;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(bonusId, dest);
			int skillId = instance.skillId;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skillId, dest);
			int minAmount = instance.minAmount;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(minAmount, dest);
			int maxAmount = instance.maxAmount;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxAmount, dest);
			int weight = instance.weight;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(weight, dest);
			int prob = instance.prob;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(prob, dest);
			// A null list ends the message with no field 10, and an empty list also writes
			// nothing, so the reader cannot tell them apart and leaves needs untouched.
			List<NeedData> needs = instance.needs;
			if (needs == null)
			{
				return;
			}
			List<NeedData> list = needs;
			foreach (NeedData current in list)
			{
				// Each need is its own length-delimited field 10 entry rather than one packed
				// block; the NeedData overload writes the body between the start and end tokens,
				// which set the length prefix.
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(current, dest);
				ProtobufSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// instance may be null. The instance is only created once a field is seen, and it is registered
		/// with the reader before any member is set. Fields may come in any order, and a repeated
		/// scalar field overwrites the earlier value.
		/// </summary>
		private static BonusItemData Read(BonusItemData instance, ProtoReader source)
		{
			// These locals hold the decoded enum value; each is assigned in the switch before
			// being copied to the instance, and an unmapped number throws before the copy happens.
			BonusItemType bonusItemType = default(BonusItemType);
			MoneyType moneyType = default(MoneyType);
			int num;
			// ReadFieldHeader returns 0 at the end of the current message or stream, which ends
			// the loop; with no fields at all, the code after the loop still returns a fresh
			// instance.
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						// num is reused for the raw ordinal, which is harmless because the loop
						// condition reassigns it before the next dispatch. Example: a wire value
						// of 5 becomes BIT_artikulPack and 6 throws.
						num = source.ReadInt32();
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
								source.ThrowEnumException(typeof(BonusItemType), num);
								break;
						}
						instance.type = bonusItemType;
						continue;
					case 2:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int artikulId = source.ReadInt32();
						instance.artikulId = artikulId;
						continue;
					}
					case 3:
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						num = source.ReadInt32();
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
								source.ThrowEnumException(typeof(MoneyType), num);
								break;
						}
						instance.moneyType = moneyType;
						continue;
					case 4:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int bonusId = source.ReadInt32();
						instance.bonusId = bonusId;
						continue;
					}
					case 5:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int skillId = source.ReadInt32();
						instance.skillId = skillId;
						continue;
					}
					case 6:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int minAmount = source.ReadInt32();
						instance.minAmount = minAmount;
						continue;
					}
					case 7:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int maxAmount = source.ReadInt32();
						instance.maxAmount = maxAmount;
						continue;
					}
					case 8:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int weight = source.ReadInt32();
						instance.weight = weight;
						continue;
					}
					case 9:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						int prob = source.ReadInt32();
						instance.prob = prob;
						continue;
					}
					case 10:
					{
						if (instance == null)
						{
							BonusItemData bonusItemData = new BonusItemData();
							ProtoReader.NoteObject(bonusItemData, source);
							instance = bonusItemData;
						}
						// Items are appended to whatever instance.needs already holds; it is not cleared
						// first.
						List<NeedData> list = instance.needs;
						List<NeedData> existing = list;
						if (list == null)
						{
							// A new list is created only when the instance has none, so a list set
							// by the constructor or by an earlier field 10 run keeps receiving
							// items.
							list = new List<NeedData>();
						}
						// TryReadFieldHeader consumes the next header only when it is field 10
						// again, so adjacent needs are read in this one loop; if other fields come
						// between them, the outer switch reaches this case again and appends to
						// the same list.
						do
						{
							List<NeedData> target = list;
							SubItemToken token = ProtoReader.StartSubItem(source);
							// default(NeedData) means each item is read fresh by the NeedData
							// overload instead of being merged into an earlier object.
							NeedData need = ProtobufSerializer.Read(default(NeedData), source);
							ProtoReader.EndSubItem(token, source);
							target.Add(need);
						}
						while (source.TryReadFieldHeader(num));
						// existing equals list only when the instance already had a list, which
						// was filled in place; only a newly created list is stored back into
						// instance.needs.
						existing = ((existing == list) ? null : list);
						if (existing != null)
						{
							instance.needs = existing;
							continue;
						}
						continue;
					}
				}
				// Field numbers not handled by the switch reach this point; the instance is still
				// created, so a message holding only unknown fields yields an object, and
				// SkipField discards the value according to its wire type.
				if (instance == null)
				{
					BonusItemData bonusItemData = new BonusItemData();
					ProtoReader.NoteObject(bonusItemData, source);
					instance = bonusItemData;
				}
				source.SkipField();
			}
			if (instance == null)
			{
				BonusItemData bonusItemData = new BonusItemData();
				ProtoReader.NoteObject(bonusItemData, source);
				instance = bonusItemData;
			}
			return instance;
		}

		/// <summary>
		/// Unlike BonusItemData, default values are omitted here: zero ints, a null prefabName and
		/// a lifeTime of 0f produce no field, and the reader then leaves that member as the object
		/// already had it. Only the exact type is accepted, so a derived object is not written as
		/// its base.
		/// </summary>
		private static void Write(BonusOnMapData instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(BonusOnMapData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(BonusOnMapData), instance.GetType());
			}
			int num = instance.id;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			string text = instance.prefabName;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			float num2 = instance.lifeTime;
			// -0f compares equal to 0f and is skipped, while NaN is not equal to 0f and is written
			// as a Fixed32 single.
			if (num2 != 0f)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(num2, dest);
			}
			int num3 = instance.artikulId;
			if (num3 != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num3, dest);
			}
		}

		/// <summary>
		/// Reads fields 1 to 4 in any order, and a repeated field overwrites the earlier value; the
		/// object is created and registered with NoteObject on the first field, known or not.
		/// </summary>
		private static BonusOnMapData Read(BonusOnMapData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (instance == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, source);
							instance = bonusOnMapData;
						}
						int value = source.ReadInt32();
						instance.id = value;
						continue;
					}
					case 2:
					{
						if (instance == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, source);
							instance = bonusOnMapData;
						}
						string text = source.ReadString();
						// A null string from the reader leaves prefabName unchanged instead of
						// clearing it.
						if (text != null)
						{
							instance.prefabName = text;
							continue;
						}
						continue;
					}
					case 3:
					{
						if (instance == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, source);
							instance = bonusOnMapData;
						}
						float lifeTime = source.ReadSingle();
						instance.lifeTime = lifeTime;
						continue;
					}
					case 4:
					{
						if (instance == null)
						{
							BonusOnMapData bonusOnMapData = new BonusOnMapData();
							ProtoReader.NoteObject(bonusOnMapData, source);
							instance = bonusOnMapData;
						}
						int value = source.ReadInt32();
						instance.artikulId = value;
						continue;
					}
				}
				if (instance == null)
				{
					BonusOnMapData bonusOnMapData = new BonusOnMapData();
					ProtoReader.NoteObject(bonusOnMapData, source);
					instance = bonusOnMapData;
				}
				source.SkipField();
			}
			if (instance == null)
			{
				BonusOnMapData bonusOnMapData = new BonusOnMapData();
				ProtoReader.NoteObject(bonusOnMapData, source);
				instance = bonusOnMapData;
			}
			return instance;
		}

		/// <summary>
		/// Each dictionary entry becomes one field 1 sub-message whose body the KeyValuePair
		/// overload writes; StartSubItem gets null because a KeyValuePair is a struct with no
		/// object identity. A null or empty dictionary writes an empty message, and entries follow
		/// the dictionary's enumeration order.
		/// </summary>
		private static void Write(BonusOnMapStorageData instance, ProtoWriter dest)
		{
			Dictionary<int, BonusOnMapData> data = instance.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, BonusOnMapData> dictionary = data;
			foreach (KeyValuePair<int, BonusOnMapData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				ProtobufSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Field 1 is the only known field; any other number is skipped once the instance exists.
		/// </summary>
		private static BonusOnMapStorageData Read(BonusOnMapStorageData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						BonusOnMapStorageData bonusOnMapStorageData = new BonusOnMapStorageData();
						ProtoReader.NoteObject(bonusOnMapStorageData, source);
						instance = bonusOnMapStorageData;
					}
					source.SkipField();
				}
				else
				{
					if (instance == null)
					{
						BonusOnMapStorageData bonusOnMapStorageData = new BonusOnMapStorageData();
						ProtoReader.NoteObject(bonusOnMapStorageData, source);
						instance = bonusOnMapStorageData;
					}
					Dictionary<int, BonusOnMapData> existing = instance.Data;
					Dictionary<int, BonusOnMapData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, BonusOnMapData>();
					}
					do
					{
						Dictionary<int, BonusOnMapData> target = dictionary;
						// The reader's StartSubItem limits the KeyValuePair overload to the bytes
						// of this one entry, and EndSubItem moves past it.
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, BonusOnMapData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, BonusOnMapData>), source);
						ProtoReader.EndSubItem(token, source);
						// Dictionary.Add throws ArgumentException on a key already present, so a
						// stream that repeats a key, or a key already in a pre-filled Data, fails
						// the read instead of overwriting. Example: entries with keys 3 and 3
						// throw on the second.
						target.Add(pair.Key, pair.Value);
					}
					while (source.TryReadFieldHeader(num));
					// As with the needs list, only a newly created dictionary is assigned to Data;
					// a pre-existing one was filled in place.
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						instance.Data = dictionary;
					}
				}
			}
			if (instance == null)
			{
				BonusOnMapStorageData bonusOnMapStorageData = new BonusOnMapStorageData();
				ProtoReader.NoteObject(bonusOnMapStorageData, source);
				instance = bonusOnMapStorageData;
			}
			return instance;
		}

		/// <summary>
		/// Uses the same layout as the BonusOnMapData storage: one field 1 sub-message per entry,
		/// written by the KeyValuePair&lt;int, BonusData&gt; overload, and nothing for a null
		/// dictionary.
		/// </summary>
		private static void Write(BonusStorageData instance, ProtoWriter dest)
		{
			Dictionary<int, BonusData> data = instance.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, BonusData> dictionary = data;
			foreach (KeyValuePair<int, BonusData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				ProtobufSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		/// <summary>
		/// Follows the same steps as the other storage readers: it creates the object lazily, skips
		/// unknown fields and adds entries to an existing or new dictionary.
		/// </summary>
		private static BonusStorageData Read(BonusStorageData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						BonusStorageData bonusStorageData = new BonusStorageData();
						ProtoReader.NoteObject(bonusStorageData, source);
						instance = bonusStorageData;
					}
					source.SkipField();
				}
				else
				{
					if (instance == null)
					{
						BonusStorageData bonusStorageData = new BonusStorageData();
						ProtoReader.NoteObject(bonusStorageData, source);
						instance = bonusStorageData;
					}
					Dictionary<int, BonusData> existing = instance.Data;
					Dictionary<int, BonusData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, BonusData>();
					}
					do
					{
						Dictionary<int, BonusData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, BonusData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, BonusData>), source);
						ProtoReader.EndSubItem(token, source);
						// Duplicate keys throw here, as they do in the other storage readers.
						target.Add(pair.Key, pair.Value);
					}
					while (source.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						instance.Data = dictionary;
					}
				}
			}
			if (instance == null)
			{
				BonusStorageData bonusStorageData = new BonusStorageData();
				ProtoReader.NoteObject(bonusStorageData, source);
				instance = bonusStorageData;
			}
			return instance;
		}

		/// <summary>
		/// Stores ChestSpawnData values under int keys, each entry written as a separate field 1
		/// sub-message.
		/// </summary>
		private static void Write(ChestBuyStorageData instance, ProtoWriter dest)
		{
			Dictionary<int, ChestSpawnData> data = instance.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, ChestSpawnData> dictionary = data;
			foreach (KeyValuePair<int, ChestSpawnData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				ProtobufSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ChestBuyStorageData Read(ChestBuyStorageData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						ChestBuyStorageData chestBuyStorageData = new ChestBuyStorageData();
						ProtoReader.NoteObject(chestBuyStorageData, source);
						instance = chestBuyStorageData;
					}
					source.SkipField();
				}
				else
				{
					if (instance == null)
					{
						ChestBuyStorageData chestBuyStorageData = new ChestBuyStorageData();
						ProtoReader.NoteObject(chestBuyStorageData, source);
						instance = chestBuyStorageData;
					}
					Dictionary<int, ChestSpawnData> existing = instance.Data;
					Dictionary<int, ChestSpawnData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, ChestSpawnData>();
					}
					do
					{
						Dictionary<int, ChestSpawnData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, ChestSpawnData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, ChestSpawnData>), source);
						ProtoReader.EndSubItem(token, source);
						// Any key already present, from the stream or from a pre-filled Data,
						// makes Add throw.
						target.Add(pair.Key, pair.Value);
					}
					while (source.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						instance.Data = dictionary;
					}
				}
			}
			if (instance == null)
			{
				ChestBuyStorageData chestBuyStorageData = new ChestBuyStorageData();
				ProtoReader.NoteObject(chestBuyStorageData, source);
				instance = chestBuyStorageData;
			}
			return instance;
		}

		/// <summary>
		/// Fields 1 to 3 are written only when non-default, and a subtype of ChestOnMapData is
		/// rejected before anything is written.
		/// </summary>
		private static void Write(ChestOnMapData instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(ChestOnMapData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChestOnMapData), instance.GetType());
			}
			int num = instance.id;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			string text = instance.prefabName;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			int num2 = instance.bonusId;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			}
		}

		private static ChestOnMapData Read(ChestOnMapData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
					case 1:
					{
						if (instance == null)
						{
							ChestOnMapData chestOnMapData = new ChestOnMapData();
							ProtoReader.NoteObject(chestOnMapData, source);
							instance = chestOnMapData;
						}
						int value = source.ReadInt32();
						instance.id = value;
						continue;
					}
					case 2:
					{
						if (instance == null)
						{
							ChestOnMapData chestOnMapData = new ChestOnMapData();
							ProtoReader.NoteObject(chestOnMapData, source);
							instance = chestOnMapData;
						}
						string text = source.ReadString();
						// A null string leaves prefabName as it was.
						if (text != null)
						{
							instance.prefabName = text;
							continue;
						}
						continue;
					}
					case 3:
					{
						if (instance == null)
						{
							ChestOnMapData chestOnMapData = new ChestOnMapData();
							ProtoReader.NoteObject(chestOnMapData, source);
							instance = chestOnMapData;
						}
						int value = source.ReadInt32();
						instance.bonusId = value;
						continue;
					}
				}
				if (instance == null)
				{
					ChestOnMapData chestOnMapData = new ChestOnMapData();
					ProtoReader.NoteObject(chestOnMapData, source);
					instance = chestOnMapData;
				}
				source.SkipField();
			}
			if (instance == null)
			{
				ChestOnMapData chestOnMapData = new ChestOnMapData();
				ProtoReader.NoteObject(chestOnMapData, source);
				instance = chestOnMapData;
			}
			return instance;
		}

		/// <summary>
		/// Writes each ChestOnMapData entry as its own field 1 sub-message; a null dictionary
		/// writes nothing.
		/// </summary>
		private static void Write(ChestOnMapStorageData instance, ProtoWriter dest)
		{
			Dictionary<int, ChestOnMapData> data = instance.Data;
			if (data == null)
			{
				return;
			}
			Dictionary<int, ChestOnMapData> dictionary = data;
			foreach (KeyValuePair<int, ChestOnMapData> current in dictionary)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(null, dest);
				ProtobufSerializer.Write(current, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}

		private static ChestOnMapStorageData Read(ChestOnMapStorageData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (instance == null)
					{
						ChestOnMapStorageData chestOnMapStorageData = new ChestOnMapStorageData();
						ProtoReader.NoteObject(chestOnMapStorageData, source);
						instance = chestOnMapStorageData;
					}
					source.SkipField();
				}
				else
				{
					if (instance == null)
					{
						ChestOnMapStorageData chestOnMapStorageData = new ChestOnMapStorageData();
						ProtoReader.NoteObject(chestOnMapStorageData, source);
						instance = chestOnMapStorageData;
					}
					Dictionary<int, ChestOnMapData> existing = instance.Data;
					Dictionary<int, ChestOnMapData> dictionary = existing;
					if (existing == null)
					{
						dictionary = new Dictionary<int, ChestOnMapData>();
					}
					do
					{
						Dictionary<int, ChestOnMapData> target = dictionary;
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, ChestOnMapData> pair = ProtobufSerializer.Read(default(KeyValuePair<int, ChestOnMapData>), source);
						ProtoReader.EndSubItem(token, source);
						// As in the other storage readers, a repeated key makes Add throw.
						target.Add(pair.Key, pair.Value);
					}
					while (source.TryReadFieldHeader(num));
					dictionary = ((existing == dictionary) ? null : dictionary);
					if (dictionary != null)
					{
						instance.Data = dictionary;
					}
				}
			}
			if (instance == null)
			{
				ChestOnMapStorageData chestOnMapStorageData = new ChestOnMapStorageData();
				ProtoReader.NoteObject(chestOnMapStorageData, source);
				instance = chestOnMapStorageData;
			}
			return instance;
		}

		/// <summary>
		/// chance and chestOnMapId are each written only when non-zero, so a 0 is not sent and the
		/// reader's object keeps whatever value it already holds.
		/// </summary>
		private static void Write(ChestSpawnData instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(ChestSpawnData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChestSpawnData), instance.GetType());
			}
			int num = instance.chance;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			int num2 = instance.chestOnMapId;
			if (num2 != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num2, dest);
			}
		}

		/// <summary>
		/// Uses nested ifs instead of a switch, but the dispatch is the same: 1 sets chance, 2 sets
		/// chestOnMapId and any other number is skipped; repeated fields overwrite.
		/// </summary>
		private static ChestSpawnData Read(ChestSpawnData instance, ProtoReader source)
		{
			int num;
			while ((num = source.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (num != 2)
					{
						if (instance == null)
						{
							ChestSpawnData chestSpawnData = new ChestSpawnData();
							ProtoReader.NoteObject(chestSpawnData, source);
							instance = chestSpawnData;
						}
						source.SkipField();
					}
					else
					{
						if (instance == null)
						{
							ChestSpawnData chestSpawnData = new ChestSpawnData();
							ProtoReader.NoteObject(chestSpawnData, source);
							instance = chestSpawnData;
						}
						int value = source.ReadInt32();
						instance.chestOnMapId = value;
					}
				}
				else
				{
					if (instance == null)
					{
						ChestSpawnData chestSpawnData = new ChestSpawnData();
						ProtoReader.NoteObject(chestSpawnData, source);
						instance = chestSpawnData;
					}
					int value = source.ReadInt32();
					instance.chance = value;
				}
			}
			if (instance == null)
			{
				ChestSpawnData chestSpawnData = new ChestSpawnData();
				ProtoReader.NoteObject(chestSpawnData, source);
				instance = chestSpawnData;
			}
			return instance;
		}

		/// <summary>
		/// Writes prefab_name when non-null, then every element of chest_spawn_ids, then delay when
		/// non-zero; subtypes are rejected as in the other writers.
		/// </summary>
		private static void Write(ChestSpawnPoint instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(ChestSpawnPoint))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ChestSpawnPoint), instance.GetType());
			}
			string text = instance.prefab_name;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}

			// The ids are written unpacked, with one field 2 header per element, so a list of 4,
			// 4, 9 produces three separate entries and keeps the duplicate; a null or empty list
			// writes none.
			List<int> chest_spawn_ids = instance.chest_spawn_ids;
			if (chest_spawn_ids != null)
			{
				List<int> list = chest_spawn_ids;
				foreach (int current in list)
				{
					ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
					ProtoWriter.WriteInt32(current, dest);
				}
			}
			int num = instance.delay;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
		}
    }
}
