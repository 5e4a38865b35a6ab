/*
 * Reads and writes several game and data-scheme types in the protobuf wire format through
 * protobuf-net's ProtoReader and ProtoWriter, with one Read and one Write overload per type. Each
 * Write emits tagged fields only for non-default values, and each Read loops over field headers
 * and maps each tag back to a member. Nested objects and collection elements are written as
 * length-delimited sub-items bracketed by StartSubItem and EndSubItem tokens, which must be paired
 * in that order. Dictionaries are sent as repeated field-1 entries whose bodies go through the
 * KeyValuePair overloads of Read and Write.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using AR.Serializeable;
using AR.Serializeable.Objects;

namespace engine.data
{

	public sealed partial class ProtobufSerializer : TypeModel
	{
		/// <summary>
		/// Fills a ChestSpawnPoint from field 1 (prefab_name), field 2 (chest_spawn_ids) and field
		/// 3 (delay), creating the object the first time any field arrives when no instance was
		/// passed in. NoteObject registers each new object with the reader before its fields are
		/// read.
		/// </summary>
		private static global::ChestSpawnPoint Read(global::ChestSpawnPoint instance, ProtoReader source)
		{
			int field;
			// ReadFieldHeader returns zero or less at the end of the current message or sub-item,
			// which ends the loop, so fields may arrive in any order and any number of times.
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				// An unknown tag still creates the instance, and SkipField consumes its payload so
				// the next header read starts on a field boundary.
				default:
					if(instance == null)
					{
						global::ChestSpawnPoint created = new global::ChestSpawnPoint();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						global::ChestSpawnPoint created = new global::ChestSpawnPoint();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string prefabName = source.ReadString();
					// A null from ReadString leaves the current prefab_name untouched instead of
					// clearing it.
					if(prefabName != null)
					{
						instance.prefab_name = prefabName;
					}
					break;
				case 2:
					if(instance == null)
					{
						global::ChestSpawnPoint created = new global::ChestSpawnPoint();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// An existing list is reused and appended to, so ids already present stay and
					// each later occurrence of field 2 adds to the same list.
					List<int> existingIds = instance.chest_spawn_ids;
					List<int> ids = existingIds;
					if(existingIds == null)
					{
						List<int> newIds = new List<int>();
						ids = newIds;
					}
					// Both encodings are accepted. In the unpacked form each id carries its own
					// field-2 header: for ids 5 and 7 the first is read here and
					// TryReadFieldHeader then consumes the second header because it is also field
					// 2, stopping at the first header with a different number.
					if(source.WireType != WireType.String)
					{
						int idField = source.FieldNumber;
						do
						{
							int id = source.ReadInt32();
							ids.Add(id);
						}
						while(source.TryReadFieldHeader(idField));
					}
					else
					{
						// In the packed form the ids share one length-delimited block;
						// StartSubItem limits reading to that block and HasSubValue stays true
						// until its bytes run out.
						SubItemToken packedToken = ProtoReader.StartSubItem(source);
						while(ProtoReader.HasSubValue(WireType.Variant, source))
						{
							int id = source.ReadInt32();
							ids.Add(id);
						}
						ProtoReader.EndSubItem(packedToken, source);
					}
					// The member is assigned only when a new list had to be created, because a
					// reused list has already been filled in place.
					List<int> assignedIds = (existingIds == ids) ? null : ids;
					if(assignedIds != null)
					{
						instance.chest_spawn_ids = assignedIds;
					}
					break;
				case 3:
					if(instance == null)
					{
						global::ChestSpawnPoint created = new global::ChestSpawnPoint();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int delay = source.ReadInt32();
					instance.delay = delay;
					break;
			}
			// An empty message reads no fields, so the object is created here and the method never
			// returns null.
			if(instance == null)
			{
				global::ChestSpawnPoint created = new global::ChestSpawnPoint();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes a CritElementType as fields 1 to 3, refusing any subclass through the exact-type
		/// check, and skips each field whose value equals its default.
		/// </summary>
		private static void Write(global::CritElementType instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::CritElementType)) TypeModel.ThrowUnexpectedSubtype(typeof(global::CritElementType), instance.GetType());
			global::ElementType elementType = instance.critElemetType;
			// The enum is written only when it differs from its default, and only values 0 to 3
			// are accepted; for example a cast value of 4 reaches ThrowEnumException instead of
			// being written.
			if(elementType != default(global::ElementType))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				int elementValue = (int)elementType;
				if(elementValue < 0 || elementValue > 3) ProtoWriter.ThrowEnumException(dest, elementType);
				else ProtoWriter.WriteInt32(elementValue, dest);
			}
			// A zero critChance is not written, so on read the member keeps whatever value a new
			// instance starts with; the same holds for critValue below.
			int critChance = instance.critChance;
			if(critChance != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(critChance, dest);
			}
			int critValue = instance.critValue;
			if(critValue != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(critValue, dest);
			}
		}
		/// <summary>
		/// Mirrors the CritElementType Write: tag 1 is the element type, tag 2 critChance and tag 3
		/// critValue, with unknown tags skipped.
		/// </summary>
		private static global::CritElementType Read(global::CritElementType instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						global::CritElementType created = new global::CritElementType();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						global::CritElementType created = new global::CritElementType();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int elementValue = source.ReadInt32();
					// The same 0 to 3 range applies on read, so an out-of-range number in the
					// stream raises ThrowEnumException rather than producing an undefined enum
					// value.
					if(elementValue < 0 || elementValue > 3) source.ThrowEnumException(typeof(global::ElementType), elementValue);
					global::ElementType elementType = (global::ElementType)elementValue;
					instance.critElemetType = elementType;
					break;
				case 2:
					if(instance == null)
					{
						global::CritElementType created = new global::CritElementType();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int critChance = source.ReadInt32();
					instance.critChance = critChance;
					break;
				case 3:
					if(instance == null)
					{
						global::CritElementType created = new global::CritElementType();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int critValue = source.ReadInt32();
					instance.critValue = critValue;
					break;
			}
			if(instance == null)
			{
				global::CritElementType created = new global::CritElementType();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes a CubeData's id as field 1 and prefabName as field 2, omitting a zero id and a
		/// null name.
		/// </summary>
		private static void Write(global::CubeData instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::CubeData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::CubeData), instance.GetType());
			int id = instance.id;
			if(id != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(id, dest);
			}
			string prefabName = instance.prefabName;
			if(prefabName != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(prefabName, dest);
			}
		}
		/// <summary>
		/// Restores CubeData from tags 1 and 2; a missing tag leaves that member as the new
		/// instance sets it.
		/// </summary>
		private static global::CubeData Read(global::CubeData instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						global::CubeData created = new global::CubeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						global::CubeData created = new global::CubeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int id = source.ReadInt32();
					instance.id = id;
					break;
				case 2:
					if(instance == null)
					{
						global::CubeData created = new global::CubeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string prefabName = source.ReadString();
					if(prefabName != null)
					{
						instance.prefabName = prefabName;
					}
					break;
			}
			if(instance == null)
			{
				global::CubeData created = new global::CubeData();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes each Data entry as its own field-1 sub-item whose body comes from the
		/// KeyValuePair overload; null is passed to StartSubItem as the object here, whereas list
		/// elements pass the element. A null or empty dictionary writes nothing.
		/// </summary>
		private static void Write(global::CubeStorageData instance, ProtoWriter dest)
		{
			Dictionary<int, global::CubeData> data = instance.Data;
			if(data != null)
			{
				foreach(KeyValuePair<int, global::CubeData> entry in data)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(null, dest);
					Write(entry, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		/// <summary>
		/// Rebuilds CubeStorageData.Data from the repeated field-1 entries written above.
		/// </summary>
		private static global::CubeStorageData Read(global::CubeStorageData instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						global::CubeStorageData created = new global::CubeStorageData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						global::CubeStorageData created = new global::CubeStorageData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					Dictionary<int, global::CubeData> data = instance.Data;
					Dictionary<int, global::CubeData> existingData = data;
					if(data == null)
					{
						Dictionary<int, global::CubeData> newData = new Dictionary<int, global::CubeData>();
						data = newData;
					}
					// The outer loop has already consumed the first field-1 header, so the
					// do-while reads at least one entry and keeps going while the next header is
					// also field 1; a later, non-adjacent field 1 re-enters this case and adds to
					// the same dictionary.
					int entryField = source.FieldNumber;
					do
					{
						KeyValuePair<int, global::CubeData> entry = default(KeyValuePair<int, global::CubeData>);
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, global::CubeData> readEntry = Read(entry, source);
						// The entry's sub-item scope is closed before the entry is added through
						// ICollection.Add, which on a Dictionary throws ArgumentException for a
						// key already present, so a stream repeating a key fails instead of
						// overwriting.
						ProtoReader.EndSubItem(token, source);
						((ICollection<KeyValuePair<int, global::CubeData>>)data).Add(readEntry);
					}
					while(source.TryReadFieldHeader(entryField));
					// Assigned back only when a new dictionary was created; an existing one was
					// filled in place.
					Dictionary<int, global::CubeData> assignedData = (existingData == data) ? null : data;
					if(assignedData != null)
					{
						instance.Data = assignedData;
					}
					break;
			}
			if(instance == null)
			{
				global::CubeStorageData created = new global::CubeStorageData();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes ElementTypeData as id (field 1), elementType (field 2, restricted to 0 to 3) and
		/// each critElementList item as a field-3 sub-item, with the exact-type check rejecting
		/// subclasses.
		/// </summary>
		private static void Write(global::ElementTypeData instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(global::ElementTypeData)) TypeModel.ThrowUnexpectedSubtype(typeof(global::ElementTypeData), instance.GetType());
			int id = instance.id;
			if(id != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(id, dest);
			}
			global::ElementType elementType = instance.elementType;
			if(elementType != default(global::ElementType))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				int elementValue = (int)elementType;
				if(elementValue < 0 || elementValue > 3) ProtoWriter.ThrowEnumException(dest, elementType);
				else ProtoWriter.WriteInt32(elementValue, dest);
			}
			List<global::CritElementType> critElementList = instance.critElementList;
			if(critElementList != null)
			{
				foreach(global::CritElementType critElement in critElementList)
				{
					// Each element gets its own header and sub-item, so the list is sent unpacked
					// and an empty list produces no field 3 at all.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(critElement, dest);
					Write(critElement, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		/// <summary>
		/// Restores ElementTypeData; field 3 may repeat and each run of consecutive field-3 headers
		/// appends to the same critElementList.
		/// </summary>
		private static global::ElementTypeData Read(global::ElementTypeData instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						global::ElementTypeData created = new global::ElementTypeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						global::ElementTypeData created = new global::ElementTypeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int id = source.ReadInt32();
					instance.id = id;
					break;
				case 2:
					if(instance == null)
					{
						global::ElementTypeData created = new global::ElementTypeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int elementValue = source.ReadInt32();
					if(elementValue < 0 || elementValue > 3) source.ThrowEnumException(typeof(global::ElementType), elementValue);
					global::ElementType elementType = (global::ElementType)elementValue;
					instance.elementType = elementType;
					break;
				case 3:
					if(instance == null)
					{
						global::ElementTypeData created = new global::ElementTypeData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<global::CritElementType> existingList = instance.critElementList;
					List<global::CritElementType> critElements = existingList;
					if(existingList == null)
					{
						List<global::CritElementType> newList = new List<global::CritElementType>();
						critElements = newList;
					}
					int critField = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each element is read with a null instance so the CritElementType Read
						// creates a fresh object for it, never reusing an earlier element.
						global::CritElementType critElement = Read((global::CritElementType)null, source);
						ProtoReader.EndSubItem(token, source);
						critElements.Add(critElement);
					}
					while(source.TryReadFieldHeader(critField));
					// Only a list created here is stored back; an existing list already holds the
					// appended elements.
					List<global::CritElementType> assignedList = (existingList == critElements) ? null : critElements;
					if(assignedList != null)
					{
						instance.critElementList = assignedList;
					}
					break;
			}
			if(instance == null)
			{
				global::ElementTypeData created = new global::ElementTypeData();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes ElementTypeStorageData.Data the same way CubeStorageData writes its entries: one
		/// field-1 sub-item per key-value pair.
		/// </summary>
		private static void Write(global::ElementTypeStorageData instance, ProtoWriter dest)
		{
			Dictionary<int, global::ElementTypeData> data = instance.Data;
			if(data != null)
			{
				foreach(KeyValuePair<int, global::ElementTypeData> entry in data)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(null, dest);
					Write(entry, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		/// <summary>
		/// Rebuilds ElementTypeStorageData.Data from field-1 entries, appending to an existing
		/// dictionary when one is present.
		/// </summary>
		private static global::ElementTypeStorageData Read(global::ElementTypeStorageData instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						global::ElementTypeStorageData created = new global::ElementTypeStorageData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						global::ElementTypeStorageData created = new global::ElementTypeStorageData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					Dictionary<int, global::ElementTypeData> data = instance.Data;
					Dictionary<int, global::ElementTypeData> existingData = data;
					if(data == null)
					{
						Dictionary<int, global::ElementTypeData> newData = new Dictionary<int, global::ElementTypeData>();
						data = newData;
					}
					// Consecutive field-1 headers are read in this do-while; a duplicate key makes
					// the Add below throw.
					int entryField = source.FieldNumber;
					do
					{
						KeyValuePair<int, global::ElementTypeData> entry = default(KeyValuePair<int, global::ElementTypeData>);
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<int, global::ElementTypeData> readEntry = Read(entry, source);
						ProtoReader.EndSubItem(token, source);
						((ICollection<KeyValuePair<int, global::ElementTypeData>>)data).Add(readEntry);
					}
					while(source.TryReadFieldHeader(entryField));
					Dictionary<int, global::ElementTypeData> assignedData = (existingData == data) ? null : data;
					if(assignedData != null)
					{
						instance.Data = assignedData;
					}
					break;
			}
			if(instance == null)
			{
				global::ElementTypeStorageData created = new global::ElementTypeStorageData();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes every DataSchemeFileInfo in dataInfo as a field-1 sub-item; a null list writes
		/// nothing and no subtype check is made.
		/// </summary>
		private static void Write(DataScheme instance, ProtoWriter dest)
		{
			List<DataSchemeFileInfo> dataInfo = instance.dataInfo;
			if(dataInfo != null)
			{
				foreach(DataSchemeFileInfo fileInfo in dataInfo)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(fileInfo, dest);
					Write(fileInfo, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		/// <summary>
		/// Restores DataScheme.dataInfo from repeated field-1 sub-items, appending to an existing
		/// list.
		/// </summary>
		private static DataScheme Read(DataScheme instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						DataScheme created = new DataScheme();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						DataScheme created = new DataScheme();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<DataSchemeFileInfo> existingInfo = instance.dataInfo;
					List<DataSchemeFileInfo> dataInfo = existingInfo;
					if(existingInfo == null)
					{
						List<DataSchemeFileInfo> newInfo = new List<DataSchemeFileInfo>();
						dataInfo = newInfo;
					}
					int infoField = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing a null instance makes the DataSchemeFileInfo Read allocate a new
						// object for each entry.
						DataSchemeFileInfo fileInfo = Read((DataSchemeFileInfo)null, source);
						ProtoReader.EndSubItem(token, source);
						dataInfo.Add(fileInfo);
					}
					while(source.TryReadFieldHeader(infoField));
					List<DataSchemeFileInfo> assignedInfo = (existingInfo == dataInfo) ? null : dataInfo;
					if(assignedInfo != null)
					{
						instance.dataInfo = assignedInfo;
					}
					break;
			}
			if(instance == null)
			{
				DataScheme created = new DataScheme();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes type as field 1, mtime as field 2 and hash_sum as field 3; the strings are
		/// omitted when null.
		/// </summary>
		private static void Write(DataSchemeFileInfo instance, ProtoWriter dest)
		{
			string type = instance.type;
			if(type != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(type, dest);
			}
			// Unlike the other numeric fields in this file, mtime is written even when it is zero,
			// so a zero always appears on the wire.
			uint mtime = instance.mtime;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteUInt32(mtime, dest);
			string hashSum = instance.hash_sum;
			if(hashSum != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(hashSum, dest);
			}
		}
		/// <summary>
		/// Reads type, mtime and hash_sum by tag; a repeated tag overwrites the earlier value,
		/// except that a null string is ignored.
		/// </summary>
		private static DataSchemeFileInfo Read(DataSchemeFileInfo instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						DataSchemeFileInfo created = new DataSchemeFileInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						DataSchemeFileInfo created = new DataSchemeFileInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string type = source.ReadString();
					if(type != null)
					{
						instance.type = type;
					}
					break;
				case 2:
					if(instance == null)
					{
						DataSchemeFileInfo created = new DataSchemeFileInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Read as an unsigned 32-bit varint to match WriteUInt32 in the writer.
					uint mtime = source.ReadUInt32();
					instance.mtime = mtime;
					break;
				case 3:
					if(instance == null)
					{
						DataSchemeFileInfo created = new DataSchemeFileInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string hashSum = source.ReadString();
					if(hashSum != null)
					{
						instance.hash_sum = hashSum;
					}
					break;
			}
			if(instance == null)
			{
				DataSchemeFileInfo created = new DataSchemeFileInfo();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes DictionaryProtoData.data as one field-1 sub-item per string-keyed entry, after
		/// the exact-type check rejects subclasses.
		/// </summary>
		private static void Write(DictionaryProtoData instance, ProtoWriter dest)
		{
			if(instance.GetType() != typeof(DictionaryProtoData)) TypeModel.ThrowUnexpectedSubtype(typeof(DictionaryProtoData), instance.GetType());
			Dictionary<string, SimpleTypeWrapObjectProtobuf> data = instance.data;
			if(data != null)
			{
				foreach(KeyValuePair<string, SimpleTypeWrapObjectProtobuf> entry in data)
				{
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(null, dest);
					Write(entry, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		/// <summary>
		/// Rebuilds DictionaryProtoData.data from field-1 entries; a repeated string key makes the
		/// Add throw, as in the other dictionary readers.
		/// </summary>
		private static DictionaryProtoData Read(DictionaryProtoData instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						DictionaryProtoData created = new DictionaryProtoData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						DictionaryProtoData created = new DictionaryProtoData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					Dictionary<string, SimpleTypeWrapObjectProtobuf> data = instance.data;
					Dictionary<string, SimpleTypeWrapObjectProtobuf> existingData = data;
					if(data == null)
					{
						Dictionary<string, SimpleTypeWrapObjectProtobuf> newData = new Dictionary<string, SimpleTypeWrapObjectProtobuf>();
						data = newData;
					}
					// The field number is captured so TryReadFieldHeader continues only across
					// consecutive field-1 entries.
					int entryField = source.FieldNumber;
					do
					{
						KeyValuePair<string, SimpleTypeWrapObjectProtobuf> entry = default(KeyValuePair<string, SimpleTypeWrapObjectProtobuf>);
						SubItemToken token = ProtoReader.StartSubItem(source);
						KeyValuePair<string, SimpleTypeWrapObjectProtobuf> readEntry = Read(entry, source);
						ProtoReader.EndSubItem(token, source);
						((ICollection<KeyValuePair<string, SimpleTypeWrapObjectProtobuf>>)data).Add(readEntry);
					}
					while(source.TryReadFieldHeader(entryField));
					Dictionary<string, SimpleTypeWrapObjectProtobuf> assignedData = (existingData == data) ? null : data;
					if(assignedData != null)
					{
						instance.data = assignedData;
					}
					break;
			}
			if(instance == null)
			{
				DictionaryProtoData created = new DictionaryProtoData();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes whichever of six members are non-default: bool as field 1, int as 2, float as 3
		/// (4-byte Fixed32), double as 4 (8-byte Fixed64), long as 5 and string as 6. For example
		/// IntValue 5 with everything else default produces only field 2.
		/// </summary>
		private static void Write(SimpleTypeWrapObjectProtobuf instance, ProtoWriter dest)
		{
			bool boolValue = instance.BoolValue;
			if(boolValue)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(boolValue, dest);
			}
			int intValue = instance.IntValue;
			if(intValue != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(intValue, dest);
			}
			float floatValue = instance.FloatValue;
			// Negative zero compares equal to 0f and so is omitted, while NaN compares unequal and
			// is written; the double check below behaves the same.
			if(floatValue != 0f)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(floatValue, dest);
			}
			double doubleValue = instance.DoubleValue;
			if(doubleValue != 0.0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, dest);
				ProtoWriter.WriteDouble(doubleValue, dest);
			}
			long longValue = instance.LongValue;
			if(longValue != 0L)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt64(longValue, dest);
			}
			string stringValue = instance.StringValue;
			if(stringValue != null)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(stringValue, dest);
			}
		}
		/// <summary>
		/// Restores SimpleTypeWrapObjectProtobuf by tag; any number of the six members may be set
		/// together, and a tag that appears twice keeps its last value.
		/// </summary>
		private static SimpleTypeWrapObjectProtobuf Read(SimpleTypeWrapObjectProtobuf instance, ProtoReader source)
		{
			int field;
			while((field = source.ReadFieldHeader()) > 0) switch(field)
			{
				default:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.SkipField();
					break;
				case 1:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					bool boolValue = source.ReadBoolean();
					instance.BoolValue = boolValue;
					break;
				case 2:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					int intValue = source.ReadInt32();
					instance.IntValue = intValue;
					break;
				case 3:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// Field 3 is read as a 4-byte float and field 4 below as an 8-byte double,
					// matching the fixed wire types used in Write.
					float floatValue = source.ReadSingle();
					instance.FloatValue = floatValue;
					break;
				case 4:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					double doubleValue = source.ReadDouble();
					instance.DoubleValue = doubleValue;
					break;
				case 5:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					long longValue = source.ReadInt64();
					instance.LongValue = longValue;
					break;
				case 6:
					if(instance == null)
					{
						SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string stringValue = source.ReadString();
					if(stringValue != null)
					{
						instance.StringValue = stringValue;
					}
					break;
			}
			if(instance == null)
			{
				SimpleTypeWrapObjectProtobuf created = new SimpleTypeWrapObjectProtobuf();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
	}
}
