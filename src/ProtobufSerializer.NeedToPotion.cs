/*
 * Serializes game data types to and from the protocol-buffer wire format, with one hand-written
 * Write and Read per type, gathered in one partial TypeModel subclass. Each Write emits only
 * fields that differ from their default, under fixed field numbers and wire types. Each Read loops
 * over field headers and creates the instance lazily on the first field it sees, registering it
 * with the reader. It assigns values by field number, skips unknown fields, and returns an empty
 * object if no fields arrive. Enums pass through explicit switches that throw on unknown values,
 * and list and dictionary fields merge into any collection already present.
 */
namespace engine.data
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	using global::ProtoBuf.Meta;

	public sealed partial class ProtobufSerializer : TypeModel
	{
		/// <summary>
		/// Decodes field 1 as the need type, fields 2 and 3 as an int level range, fields 4 to 7 as
		/// four double time bounds, field 8 as a bool flag, and fields 9 and 10 as ints. The
		/// instance passed in is filled in place. Fields that are absent from the stream keep the
		/// values the instance already has.
		/// </summary>
		static NeedData Read(NeedData instance, ProtoReader reader)
		{
			// This holds the last decoded enum value between cases. It starts at the enum's
			// default, but it is only copied to the instance when field 1 is actually read.
			NeedTypes needType = default(NeedTypes);
			// ReadFieldHeader returns 0 at the end of the current message or sub-item, and that
			// ends the loop.
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    // Each case repeats this lazy creation, so a null argument becomes a new
                    // object as soon as any field arrives. NoteObject registers the object with
                    // the reader before any member is set.
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// The raw int is mapped case by case rather than cast. For example, wire value
					// 5 gives RottenHeart and 7 gives RandomTest.
					var __enum = reader.ReadInt32();
					switch(__enum) {
						case 0:
							needType = NeedTypes.Heart; break;
						case 1:
							needType = NeedTypes.Arrow; break;
						case 2:
							needType = NeedTypes.Cristal; break;
						case 3:
							needType = NeedTypes.Coin; break;
						case 4:
							needType = NeedTypes.Star; break;
						case 5:
							needType = NeedTypes.RottenHeart; break;
						case 6:
							needType = NeedTypes.Huge; break;
						case 7:
							needType = NeedTypes.RandomTest; break;

						// Any value outside 0 to 7, such as 8 or -1, goes to ThrowEnumException
						// instead of being stored.
						default:
							reader.ThrowEnumException(typeof(NeedTypes), __enum);
							break;
					}
					// If field 1 appears more than once, each occurrence overwrites the previous
					// one, so the last one wins.
					instance.type = needType;
					break;
				case 2:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val = reader.ReadInt32();
					instance.levelMin = __val;
					break;
				case 3:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val1 = reader.ReadInt32();
					instance.levelMax = __val1;
					break;
				case 4:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// The four time bounds are stored exactly as read. Nothing checks that a
					// "from" value is below its matching "to" value.
					var __val2 = reader.ReadDouble();
					instance.fromDateTime = __val2;
					break;
				case 5:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val3 = reader.ReadDouble();
					instance.toDateTime = __val3;
					break;
				case 6:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val4 = reader.ReadDouble();
					instance.fromRegTime = __val4;
					break;
				case 7:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val5 = reader.ReadDouble();
					instance.toRegTime = __val5;
					break;
				case 8:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val6 = reader.ReadBoolean();
					instance.payFlag = __val6;
					break;
				case 9:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val7 = reader.ReadInt32();
					instance.artikulId = __val7;
					break;
				case 10:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val8 = reader.ReadInt32();
					instance.count = __val8;
					break;
					// An unknown field number still forces the instance to exist. SkipField then
					// consumes its payload so that the next ReadFieldHeader starts at a real
					// header.
					default:
                    if (instance == null) {
					    var __newRef = new NeedData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            // With an empty stream and a null argument, this still returns a fresh, registered
            // object rather than null.
            if (instance == null) { 
				 var __newRef = new NeedData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Writes id as field 1 and prefabName as field 2. The exact-type check rejects any
		/// subclass, because only these two members would be written for it.
		/// </summary>
		static void Write(NPCData instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(NPCData)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(NPCData), instance.GetType());
			}
			
			{
				var __typedRef = instance.id;
				// A zero id is not written at all. After reading, id is therefore whatever the
				// target instance already held.
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
					var __typedRef = instance.prefabName;
					// A null prefabName is omitted, while an empty string is still written as a
					// zero-length field 2.
					if (__typedRef != null) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString((string)__newRef, writer); }
			}
		}
		/// <summary>
		/// Reads the two fields that Write produces. Field 1 is an int id and field 2 is the prefab
		/// string.
		/// </summary>
		static NPCData Read(NPCData instance, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new NPCData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val = reader.ReadInt32();
					instance.id = __val;
					break;
				case 2:
                    if (instance == null) {
					    var __newRef = new NPCData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val1 = reader.ReadString();
					// A null string never overwrites the existing prefabName.
					if ((__val1 != null)) instance.prefabName= __val1;
					break;
					default:
                    if (instance == null) {
					    var __newRef = new NPCData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            if (instance == null) { 
				 var __newRef = new NPCData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Each dictionary entry becomes its own length-delimited field 1, written through the
		/// KeyValuePair overload. A null or empty dictionary writes nothing.
		/// </summary>
		static void Write(NPCDataStorageData instance, ProtoWriter writer)
		{
			
			{
				var __typedRef = instance.Data;
				// Entries go onto the wire in the dictionary's enumeration order. StartSubItem and
				// EndSubItem frame each pair with its length.
				if (__typedRef != null) { foreach (var __item in __typedRef) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var __key = ProtoWriter.StartSubItem(null, writer); Write(__item, writer); ProtoWriter.EndSubItem(__key, writer); } }
			}
		}
		/// <summary>
		/// Reads repeated field 1 entries into the dictionary and merges them with any Data the
		/// instance already has.
		/// </summary>
		static NPCDataStorageData Read(NPCDataStorageData instance, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new NPCDataStorageData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// An existing dictionary is reused, so decoded pairs are added to it. A new
					// dictionary is made only when Data is null.
					var __old = (instance.Data ?? new global::System.Collections.Generic.Dictionary<int,NPCData>());
					// The field number is captured so that TryReadFieldHeader keeps consuming
					// consecutive headers with this same number inside one pass of the loop.
					int field = reader.FieldNumber;
					do {
						// The token brackets one nested entry, so the pair reader stops at that
						// entry's length and EndSubItem returns the reader to the outer message.
						var __token = ProtoReader.StartSubItem(reader);
						// Pairs are added through ICollection, and Dictionary then throws on a key
						// that is already present. That includes keys already held in a reused
						// Data.
						var __tmp = Read(default(KeyValuePair<int, NPCData>), reader);
						ProtoReader.EndSubItem(__token, reader);
						((ICollection<KeyValuePair<int, NPCData>>)__old).Add(__tmp);
					} while (reader.TryReadFieldHeader(field));
					// When the existing dictionary was filled in place, nothing needs to be
					// assigned. Only a newly created dictionary is stored into Data.
					var __val = ((__old == instance.Data) ? null : __old);
					if (__val != null)
						instance.Data = __val;					break;
					default:
                    if (instance == null) {
					    var __newRef = new NPCDataStorageData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            // An empty stream yields an empty storage object whose Data is left as the type itself
            // sets it.
            if (instance == null) { 
				 var __newRef = new NPCDataStorageData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Writes ten fields. They are ints as varints, strings, three floats as Fixed32, the
		/// rarity enum, and the levels list as repeated sub-items. Subclasses are rejected before
		/// anything is written.
		/// </summary>
		static void Write(PixelMonData instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(PixelMonData)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(PixelMonData), instance.GetType());
			}
			
			{
				var __typedRef = instance.id;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
					var __typedRef = instance.prefabName;
					if (__typedRef != null) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString((string)__newRef, writer); }
			}
			
			{
					var __typedRef = instance.title;
					if (__typedRef != null) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString((string)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.catchChance;
				// The != test means 0.0f and -0.0f are both omitted, while NaN is written.
				if (__typedRef != default(float)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer); ProtoWriter.WriteSingle((float)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.runAwayChance;
				if (__typedRef != default(float)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(5, WireType.Fixed32, writer); ProtoWriter.WriteSingle((float)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.lifeTimeOnMap;
				if (__typedRef != default(float)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(6, WireType.Fixed32, writer); ProtoWriter.WriteSingle((float)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.rarityType;
				// The default rarity value is skipped like other defaults. Any other value is
				// written as its int after passing through the switch.
				if (__typedRef != default(RarityType)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
					var __enum = (RarityType)__newRef;
					switch(__enum) {
						case RarityType.Common: ProtoWriter.WriteInt32((int)RarityType.Common, writer); break;
						case RarityType.Unusual: ProtoWriter.WriteInt32((int)RarityType.Unusual, writer); break;
						case RarityType.Rare: ProtoWriter.WriteInt32((int)RarityType.Rare, writer); break;
						case RarityType.Legendary: ProtoWriter.WriteInt32((int)RarityType.Legendary, writer); break;
						// A value cast into RarityType that is not one of the four named members
						// throws here instead of being written.
						default: ProtoWriter.ThrowEnumException(writer, __enum); break;
					}
				 }
			}
			
			{
				var __typedRef = instance.elementTypeDataID;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
					var __typedRef = instance.iconName;
					if (__typedRef != null) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(9, WireType.String, writer); ProtoWriter.WriteString((string)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.levels;
				// Each list element becomes its own field 10 sub-item framed by StartSubItem and
				// EndSubItem, in list order.
				if (__typedRef != null) { object __newRef = __typedRef; foreach (var __item in (List<PixelmonLevelData>) __newRef) { { ProtoWriter.WriteFieldHeader(10, WireType.String, writer); var __key = ProtoWriter.StartSubItem(__item, writer); Write((PixelmonLevelData)__item, writer); ProtoWriter.EndSubItem(__key, writer); } } }
			}
		}
		/// <summary>
		/// Mirrors the PixelMonData writer field by field. Floats arrive through ReadSingle, rarity
		/// through an explicit int mapping, and levels through repeated sub-items appended to the
		/// list.
		/// </summary>
		static PixelMonData Read(PixelMonData instance, ProtoReader reader)
		{
			// This local shares its name with its type. C# still resolves RarityType.Common in the
			// cases below to the enum member.
			RarityType RarityType= default(RarityType);
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val = reader.ReadInt32();
					instance.id = __val;
					break;
				case 2:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val1 = reader.ReadString();
					if ((__val1 != null)) instance.prefabName= __val1;
					break;
				case 3:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val2 = reader.ReadString();
					if ((__val2 != null)) instance.title= __val2;
					break;
				case 4:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val3 = reader.ReadSingle();
					instance.catchChance = __val3;
					break;
				case 5:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val4 = reader.ReadSingle();
					instance.runAwayChance = __val4;
					break;
				case 6:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val5 = reader.ReadSingle();
					instance.lifeTimeOnMap = __val5;
					break;
				case 7:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// The mapping runs 0 to Common, 1 to Unusual, 2 to Rare and 3 to Legendary.
					// For example, wire value 3 is stored as Legendary.
					var __enum = reader.ReadInt32();
					switch(__enum) {
						case 0:
							RarityType = RarityType.Common; break;
						case 1:
							RarityType = RarityType.Unusual; break;
						case 2:
							RarityType = RarityType.Rare; break;
						case 3:
							RarityType = RarityType.Legendary; break;

						default:
							reader.ThrowEnumException(typeof(RarityType), __enum);
							break;
					}
					instance.rarityType= RarityType;
					break;
				case 8:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val6 = reader.ReadInt32();
					instance.elementTypeDataID = __val6;
					break;
				case 9:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val7 = reader.ReadString();
					if ((__val7 != null)) instance.iconName= __val7;
					break;
				case 10:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// Decoded levels are appended after any that the instance already holds,
					// rather than replacing them.
					var __old = (instance.levels ?? new global::System.Collections.Generic.List<PixelmonLevelData>());
					int field = reader.FieldNumber;
					do {
						var __token = ProtoReader.StartSubItem(reader);
						// Passing null makes every element a freshly created PixelmonLevelData.
						var __tmp = Read((PixelmonLevelData)null, reader);
						ProtoReader.EndSubItem(__token, reader);
						__old.Add(__tmp);
					} while (reader.TryReadFieldHeader(field));
					// When the existing list was extended in place, nothing is reassigned. Only a
					// newly created list is stored.
					var __val8 = ((__old == instance.levels) ? null : __old);
					if (__val8 != null)
						instance.levels = __val8;					break;
					default:
                    if (instance == null) {
					    var __newRef = new PixelMonData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            if (instance == null) { 
				 var __newRef = new PixelMonData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Writes five int fields, numbered 1 to 5, each omitted when it is zero. There is no
		/// subtype check here, unlike the writers for the top-level data types.
		/// </summary>
		static void Write(PixelmonLevelData instance, ProtoWriter writer)
		{
			
			{
				var __typedRef = instance.level;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.hp;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.damage;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.essentialCount;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.monCount;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
		}
		/// <summary>
		/// Reads the five varint fields back by number. Missing fields keep the instance's current
		/// values.
		/// </summary>
		static PixelmonLevelData Read(PixelmonLevelData instance, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new PixelmonLevelData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val = reader.ReadInt32();
					instance.level = __val;
					break;
				case 2:
                    if (instance == null) {
					    var __newRef = new PixelmonLevelData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val1 = reader.ReadInt32();
					instance.hp = __val1;
					break;
				case 3:
                    if (instance == null) {
					    var __newRef = new PixelmonLevelData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val2 = reader.ReadInt32();
					instance.damage = __val2;
					break;
				case 4:
                    if (instance == null) {
					    var __newRef = new PixelmonLevelData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val3 = reader.ReadInt32();
					instance.essentialCount = __val3;
					break;
				case 5:
                    if (instance == null) {
					    var __newRef = new PixelmonLevelData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val4 = reader.ReadInt32();
					instance.monCount = __val4;
					break;
					default:
                    if (instance == null) {
					    var __newRef = new PixelmonLevelData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            if (instance == null) { 
				 var __newRef = new PixelmonLevelData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Same layout as the NPC storage writer. Each int-keyed PixelMonData entry becomes a field
		/// 1 sub-item.
		/// </summary>
		static void Write(PixelMonStorageData instance, ProtoWriter writer)
		{
			
			{
				var __typedRef = instance.Data;
				if (__typedRef != null) { foreach (var __item in __typedRef) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var __key = ProtoWriter.StartSubItem(null, writer); Write(__item, writer); ProtoWriter.EndSubItem(__key, writer); } }
			}
		}
		/// <summary>
		/// Merges repeated field 1 pairs into Data using the same reuse, duplicate-key and
		/// reassignment rules as the NPC storage reader.
		/// </summary>
		static PixelMonStorageData Read(PixelMonStorageData instance, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new PixelMonStorageData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// Reusing the existing dictionary means a key that is already present makes
					// the later ICollection.Add throw.
					var __old = (instance.Data ?? new global::System.Collections.Generic.Dictionary<int,PixelMonData>());
					int field = reader.FieldNumber;
					do {
						var __token = ProtoReader.StartSubItem(reader);
						var __tmp = Read(default(KeyValuePair<int, PixelMonData>), reader);
						ProtoReader.EndSubItem(__token, reader);
						((ICollection<KeyValuePair<int, PixelMonData>>)__old).Add(__tmp);
					} while (reader.TryReadFieldHeader(field));
					var __val = ((__old == instance.Data) ? null : __old);
					if (__val != null)
						instance.Data = __val;					break;
					default:
                    if (instance == null) {
					    var __newRef = new PixelMonStorageData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            if (instance == null) { 
				 var __newRef = new PixelMonStorageData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Writes each SettingsData entry of the int-keyed dictionary as a field 1 sub-item.
		/// </summary>
		static void Write(PlayerParamsSettingsStorageData instance, ProtoWriter writer)
		{
			
			{
				var __typedRef = instance.Data;
				if (__typedRef != null) { foreach (var __item in __typedRef) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var __key = ProtoWriter.StartSubItem(null, writer); Write(__item, writer); ProtoWriter.EndSubItem(__key, writer); } }
			}
		}
		/// <summary>
		/// Same merge pattern as the other storage readers, here with SettingsData values.
		/// </summary>
		static PlayerParamsSettingsStorageData Read(PlayerParamsSettingsStorageData instance, ProtoReader reader)
		{
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new PlayerParamsSettingsStorageData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// New pairs are added to the existing dictionary if there is one. Otherwise
					// they go into a fresh one that is assigned after the loop.
					var __old = (instance.Data ?? new global::System.Collections.Generic.Dictionary<int,SettingsData>());
					int field = reader.FieldNumber;
					do {
						var __token = ProtoReader.StartSubItem(reader);
						var __tmp = Read(default(KeyValuePair<int, SettingsData>), reader);
						ProtoReader.EndSubItem(__token, reader);
						((ICollection<KeyValuePair<int, SettingsData>>)__old).Add(__tmp);
					} while (reader.TryReadFieldHeader(field));
					var __val = ((__old == instance.Data) ? null : __old);
					if (__val != null)
						instance.Data = __val;					break;
					default:
                    if (instance == null) {
					    var __newRef = new PlayerParamsSettingsStorageData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            if (instance == null) { 
				 var __newRef = new PlayerParamsSettingsStorageData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			return instance;
		}
		/// <summary>
		/// Writes id as field 1, the potion type as field 2 and value as field 3. All three are
		/// varints, defaults are omitted, and subclasses are rejected.
		/// </summary>
		static void Write(PotionData instance, ProtoWriter writer)
		{
			if (instance.GetType() != typeof(PotionData)) {
				TypeModel.ThrowUnexpectedSubtype(typeof(PotionData), instance.GetType());
			}
			
			{
				var __typedRef = instance.id;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
			
			{
				var __typedRef = instance.potionType;
				if (__typedRef != default(PotionType)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
					var __enum = (PotionType)__newRef;
					switch(__enum) {
						case PotionType.Heart: ProtoWriter.WriteInt32((int)PotionType.Heart, writer); break;
						case PotionType.Diamond: ProtoWriter.WriteInt32((int)PotionType.Diamond, writer); break;
						case PotionType.Cristall: ProtoWriter.WriteInt32((int)PotionType.Cristall, writer); break;
						case PotionType.Star: ProtoWriter.WriteInt32((int)PotionType.Star, writer); break;
						// Any enum value other than the four named ones throws rather than
						// reaching the stream.
						default: ProtoWriter.ThrowEnumException(writer, __enum); break;
					}
				 }
			}
			
			{
				var __typedRef = instance.value;
				if (__typedRef != default(int)) { object __newRef = __typedRef; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32((int)__newRef, writer); }
			}
		}
		/// <summary>
		/// Reads the three PotionData fields. The potion type is mapped explicitly from its int,
		/// and unknown field numbers are skipped.
		/// </summary>
		static PotionData Read(PotionData instance, ProtoReader reader)
		{
			// As in the rarity reader, a local named after its type still lets PotionType.Heart
			// and the other cases resolve to enum members.
			PotionType PotionType= default(PotionType);
			while (reader.ReadFieldHeader() > 0)
			{
				switch (reader.FieldNumber)
				{
				case 1:
                    if (instance == null) {
					    var __newRef = new PotionData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val = reader.ReadInt32();
					instance.id = __val;
					break;
				case 2:
                    if (instance == null) {
					    var __newRef = new PotionData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					// The mapping is 0 to Heart, 1 to Diamond, 2 to Cristall and 3 to Star. For
					// example, 2 is stored as Cristall, and any other int throws.
					var __enum = reader.ReadInt32();
					switch(__enum) {
						case 0:
							PotionType = PotionType.Heart; break;
						case 1:
							PotionType = PotionType.Diamond; break;
						case 2:
							PotionType = PotionType.Cristall; break;
						case 3:
							PotionType = PotionType.Star; break;

						default:
							reader.ThrowEnumException(typeof(PotionType), __enum);
							break;
					}
					instance.potionType= PotionType;
					break;
				case 3:
                    if (instance == null) {
					    var __newRef = new PotionData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					var __val1 = reader.ReadInt32();
					instance.value = __val1;
					break;
					default:
                    if (instance == null) {
					    var __newRef = new PotionData();
					    ProtoReader.NoteObject(__newRef, reader);
					    instance = __newRef;
                    }
					reader.SkipField();
					break;
				}
			}
            if (instance == null) { 
				 var __newRef = new PotionData();
				 ProtoReader.NoteObject(__newRef, reader);
				 instance = __newRef;
			} 
			// The result is never null. It is either the instance passed in, filled in place, or a
			// newly registered one.
			return instance;
		}
	}
}
