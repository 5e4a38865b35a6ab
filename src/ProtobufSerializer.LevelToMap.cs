/*
 * Converts several game data records to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write method emits a field only when its value differs from
 * the type default, or for references when it is non-null. Each Read method loops over field
 * headers until the current message or sub-item ends, creates its target lazily, stores fields it
 * recognises and skips all others. The storage types hold one dictionary, which is written and
 * read as repeated field 1, one length-delimited sub-message per entry. Each entry is passed to
 * the matching KeyValuePair overload of Write or Read. The caller must already have opened the
 * enclosing sub-item on the reader or writer.
 */
namespace engine.data
{
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;

    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Rebuilds a LeagueStorageData from the reader, or fills the instance passed in. Entries
        /// are added to any dictionary the instance already holds, so a non-null argument is merged
        /// into rather than replaced.
        /// </summary>
        static LeagueStorageData Read(LeagueStorageData value, ProtoReader source)
        {
            int field;
            // ReadFieldHeader returns 0 when the current message or sub-item has no more bytes, so
            // the loop ends at the sub-item boundary and does not run on into the parent message.
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        // The object is created only when the first field that needs it arrives,
                        // and NoteObject registers it with the reader. The same two statements
                        // appear in every branch so that whichever field comes first creates the
                        // object.
                        if (value == null) { value = new LeagueStorageData(); ProtoReader.NoteObject(value, source); }
                        // Reuses the existing dictionary when there is one. Keeping the original
                        // reference lets the check after the loop tell whether a new dictionary
                        // has to be stored back on the object.
                        Dictionary<int, LeagueData> newItemValue = value.Data;
                        Dictionary<int, LeagueData> originalValue = newItemValue;
                        if (newItemValue == null) newItemValue = new Dictionary<int, LeagueData>();
                        // Stores the field number so TryReadFieldHeader below keeps reading only
                        // while the next header repeats this same field. If field 1 entries are
                        // separated by other fields, this case runs again and appends to the same
                        // dictionary.
                        int token = source.FieldNumber;
                        do
                        {
                            KeyValuePair<int, LeagueData> item;
                            item = new KeyValuePair<int, LeagueData>();
                            // Each entry is length-delimited. StartSubItem limits the reader to
                            // that entry's bytes, and EndSubItem must follow so the outer loop
                            // resumes exactly after the entry.
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            // The entry's key and value are decoded by the KeyValuePair overload
                            // of Read. The adding through ICollection calls Dictionary.Add, which
                            // throws ArgumentException when two entries carry the same key.
                            KeyValuePair<int, LeagueData> newValue = Read(item, source);
                            ProtoReader.EndSubItem(subToken, source);
                            ((ICollection<KeyValuePair<int, LeagueData>>)newItemValue).Add(newValue);
                        } while (source.TryReadFieldHeader(token));
                        // Stays null when the existing dictionary was reused, so Data is assigned
                        // only when a new dictionary was created. For example, with Data null
                        // before the read, the new dictionary is stored; with Data already set,
                        // the assignment is skipped.
                        originalValue = (originalValue == newItemValue) ? null : newItemValue;
                        if (originalValue != null) value.Data = originalValue;
                        continue;
                }
                // Unknown field numbers still create the object. SkipField then consumes the value
                // by its wire type, so the stream stays aligned on the next header.
                if (value == null) { value = new LeagueStorageData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            // A message with no fields still produces a non-null instance, so callers never
            // receive null from this method.
            if (value == null) { value = new LeagueStorageData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes LevelData as fields 1 to 4. A field equal to its default (0, 0f or false) is left
        /// out, so on read that member keeps whatever the newly constructed object holds.
        /// </summary>
        static void Write(LevelData value, ProtoWriter dest)
        {
            // The exact type must be LevelData. A derived instance throws here instead of being
            // silently written without its extra members.
            if (value.GetType() != typeof(LevelData)) ThrowUnexpectedSubtype(typeof(LevelData), value.GetType());
            int level = value.level;
            if (level != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(level, dest);
            }
            int expToNextLevel = value.expToNextLevel;
            if (expToNextLevel != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(expToNextLevel, dest);
            }
            float hPonLevel = value.HPonLevel;
            // The comparison uses float equality, so -0.0f also counts as default and is omitted,
            // while NaN is never equal to 0 and is always written.
            if (hPonLevel != default(float))
            {
                // Floats use the fixed 4-byte wire type instead of a varint, and the reader must
                // call ReadSingle for field 3 to match.
                ProtoWriter.WriteFieldHeader(3, WireType.Fixed32, dest);
                ProtoWriter.WriteSingle(hPonLevel, dest);
            }
            bool isCapLevel = value.isCapLevel;
            if (isCapLevel != default(bool))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isCapLevel, dest);
            }
        }
        /// <summary>
        /// Restores LevelData field by field. Fields may arrive in any order, and a repeated field
        /// number overwrites the value read earlier, so the last occurrence wins.
        /// </summary>
        static LevelData Read(LevelData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
                        // ReadInt32 expects the varint wire type written by the Write overload for
                        // fields 1 and 2.
                        int newValue = source.ReadInt32();
                        value.level = newValue;
                        continue;
                    case 2:
                        if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
                        int newValue0 = source.ReadInt32();
                        value.expToNextLevel = newValue0;
                        continue;
                    case 3:
                        if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
                        float newValue1 = source.ReadSingle();
                        value.HPonLevel = newValue1;
                        continue;
                    case 4:
                        if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
                        bool newValue2 = source.ReadBoolean();
                        value.isCapLevel = newValue2;
                        continue;
                }
                // Any field other than 1 to 4 is skipped after the object exists, so data written
                // with extra field numbers still loads.
                if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            if (value == null) { value = new LevelData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes each dictionary entry as its own field 1 sub-message. A null dictionary writes
        /// nothing, and so does an empty one, so both read back as whatever Data a new
        /// LevelStorageData holds.
        /// </summary>
        static void Write(LevelStorageData value, ProtoWriter dest)
        {
            Dictionary<int, LevelData> data = value.Data;
            if (data != null)
            {
                foreach (KeyValuePair<int, LevelData> writeItem in data)
                {
                    // WireType.String marks the entry as length-prefixed. StartSubItem reserves
                    // the length, which EndSubItem fills in after the entry's bytes are written.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // A null instance is passed because the entry is a KeyValuePair struct, not an
                    // object the writer could track.
                    SubItemToken eventToken = ProtoWriter.StartSubItem(null, dest);
                    Write(writeItem, dest);
                    ProtoWriter.EndSubItem(eventToken, dest);
                }
            }
        }
        /// <summary>
        /// Same merge logic as the LeagueStorageData reader, applied to Dictionary&lt;int,
        /// LevelData&gt;. Existing entries are kept, and a key already present throws when the same
        /// key is read again.
        /// </summary>
        static LevelStorageData Read(LevelStorageData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new LevelStorageData(); ProtoReader.NoteObject(value, source); }
                        Dictionary<int, LevelData> newItemValue = value.Data;
                        Dictionary<int, LevelData> originalValue = newItemValue;
                        if (newItemValue == null) newItemValue = new Dictionary<int, LevelData>();
                        // Consecutive field 1 headers are consumed inside the do/while loop. The
                        // first header was already read by the outer loop, which is why the body
                        // runs once before TryReadFieldHeader is checked.
                        int token = source.FieldNumber;
                        do
                        {
                            KeyValuePair<int, LevelData> item;
                            item = new KeyValuePair<int, LevelData>();
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            KeyValuePair<int, LevelData> newValue = Read(item, source);
                            ProtoReader.EndSubItem(subToken, source);
                            ((ICollection<KeyValuePair<int, LevelData>>)newItemValue).Add(newValue);
                        } while (source.TryReadFieldHeader(token));
                        // Data is replaced only when the dictionary was created here. An existing
                        // dictionary was filled in place and is not assigned again.
                        originalValue = (originalValue == newItemValue) ? null : newItemValue;
                        if (originalValue != null) value.Data = originalValue;
                        continue;
                }
                if (value == null) { value = new LevelStorageData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            if (value == null) { value = new LevelStorageData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes the string-to-string term table of one LocalizationData as repeated field 1
        /// entries. Entry order follows the dictionary's enumeration order.
        /// </summary>
        static void Write(LocalizationData value, ProtoWriter dest)
        {
            // Exact type check; a subclass of LocalizationData is rejected with an exception
            // before anything is written.
            if (value.GetType() != typeof(LocalizationData)) ThrowUnexpectedSubtype(typeof(LocalizationData), value.GetType());
            Dictionary<string, string> termData = value.termData;
            if (termData != null)
            {
                foreach (KeyValuePair<string, string> writeItem in termData)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken eventToken = ProtoWriter.StartSubItem(null, dest);
                    Write(writeItem, dest);
                    ProtoWriter.EndSubItem(eventToken, dest);
                }
            }
        }
        /// <summary>
        /// Reads the term table back into termData, appending to an existing dictionary when the
        /// instance already has one.
        /// </summary>
        static LocalizationData Read(LocalizationData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new LocalizationData(); ProtoReader.NoteObject(value, source); }
                        Dictionary<string, string> newItemValue = value.termData;
                        Dictionary<string, string> originalValue = newItemValue;
                        // A fresh dictionary is made only when termData was null; the reference
                        // check further down decides whether it must be stored on the object.
                        if (newItemValue == null) newItemValue = new Dictionary<string, string>();
                        int token = source.FieldNumber;
                        do
                        {
                            KeyValuePair<string, string> item;
                            item = new KeyValuePair<string, string>();
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            // The KeyValuePair<string, string> overload decodes each pair, and
                            // duplicate term keys cause Dictionary.Add to throw.
                            KeyValuePair<string, string> newValue = Read(item, source);
                            ProtoReader.EndSubItem(subToken, source);
                            ((ICollection<KeyValuePair<string, string>>)newItemValue).Add(newValue);
                        } while (source.TryReadFieldHeader(token));
                        originalValue = (originalValue == newItemValue) ? null : newItemValue;
                        if (originalValue != null) value.termData = originalValue;
                        continue;
                }
                if (value == null) { value = new LocalizationData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            if (value == null) { value = new LocalizationData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes a LocalizationStorageData as field 1 entries keyed by string, each holding one
        /// LocalizationData through the matching KeyValuePair overload.
        /// </summary>
        static void Write(LocalizationStorageData value, ProtoWriter dest)
        {
            Dictionary<string, LocalizationData> data = value.Data;
            if (data != null)
            {
                foreach (KeyValuePair<string, LocalizationData> writeItem in data)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken eventToken = ProtoWriter.StartSubItem(null, dest);
                    Write(writeItem, dest);
                    ProtoWriter.EndSubItem(eventToken, dest);
                }
            }
        }
        /// <summary>
        /// Reads nested localization tables. Each entry is a sub-item whose value is itself a
        /// LocalizationData message, decoded by the KeyValuePair overload inside the bounds set by
        /// StartSubItem.
        /// </summary>
        static LocalizationStorageData Read(LocalizationStorageData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new LocalizationStorageData(); ProtoReader.NoteObject(value, source); }
                        Dictionary<string, LocalizationData> newItemValue = value.Data;
                        Dictionary<string, LocalizationData> originalValue = newItemValue;
                        if (newItemValue == null) newItemValue = new Dictionary<string, LocalizationData>();
                        // The field number is saved so only directly adjacent field 1 headers are
                        // consumed by the inner loop.
                        int token = source.FieldNumber;
                        do
                        {
                            KeyValuePair<string, LocalizationData> item;
                            item = new KeyValuePair<string, LocalizationData>();
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            KeyValuePair<string, LocalizationData> newValue = Read(item, source);
                            ProtoReader.EndSubItem(subToken, source);
                            ((ICollection<KeyValuePair<string, LocalizationData>>)newItemValue).Add(newValue);
                        } while (source.TryReadFieldHeader(token));
                        // Assigns Data only if a new dictionary was created in this call.
                        originalValue = (originalValue == newItemValue) ? null : newItemValue;
                        if (originalValue != null) value.Data = originalValue;
                        continue;
                }
                if (value == null) { value = new LocalizationStorageData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            if (value == null) { value = new LocalizationStorageData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes LureData as fields 1 to 9. Integers equal to 0 and null strings are omitted, so
        /// they are not distinguished from absent fields when read back.
        /// </summary>
        static void Write(LureData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(LureData)) ThrowUnexpectedSubtype(typeof(LureData), value.GetType());
            int id = value.id;
            if (id != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            string title = value.title;
            // A null title writes nothing, but an empty string is not null and is still written as
            // a zero-length field.
            if (title != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(title, dest);
            }
            int lureBonusId = value.lureBonusId;
            if (lureBonusId != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(lureBonusId, dest);
            }
            int lifeTime = value.lifeTime;
            if (lifeTime != default(int))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(lifeTime, dest);
            }
            int lureRemoveDistance = value.lureRemoveDistance;
            if (lureRemoveDistance != default(int))
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(lureRemoveDistance, dest);
            }
            string prefabName = value.prefabName;
            if (prefabName != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(prefabName, dest);
            }
            int minCoolDown = value.minCoolDown;
            if (minCoolDown != default(int))
            {
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                ProtoWriter.WriteInt32(minCoolDown, dest);
            }
            int maxCoolDown = value.maxCoolDown;
            if (maxCoolDown != default(int))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(maxCoolDown, dest);
            }
            int maxMonAtLure = value.maxMonAtLure;
            if (maxMonAtLure != default(int))
            {
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                ProtoWriter.WriteInt32(maxMonAtLure, dest);
            }
        }
        /// <summary>
        /// Restores LureData. Each case creates the instance if needed before assigning, so the
        /// first field of any number can start the object.
        /// </summary>
        static LureData Read(LureData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue = source.ReadInt32();
                        value.id = newValue;
                        continue;
                    case 2:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        string newValue0 = source.ReadString();
                        // ReadString would not give null for a present field here, but the guard
                        // means title is assigned only when a value was read.
                        if (newValue0 != null) value.title = newValue0;
                        continue;
                    case 3:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue1 = source.ReadInt32();
                        value.lureBonusId = newValue1;
                        continue;
                    case 4:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue2 = source.ReadInt32();
                        value.lifeTime = newValue2;
                        continue;
                    case 5:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue3 = source.ReadInt32();
                        value.lureRemoveDistance = newValue3;
                        continue;
                    case 6:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        string newValue4 = source.ReadString();
                        // Same guard as for title: prefabName is assigned only for a non-null
                        // string.
                        if (newValue4 != null) value.prefabName = newValue4;
                        continue;
                    case 7:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue5 = source.ReadInt32();
                        value.minCoolDown = newValue5;
                        continue;
                    case 8:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue6 = source.ReadInt32();
                        value.maxCoolDown = newValue6;
                        continue;
                    case 9:
                        if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                        int newValue7 = source.ReadInt32();
                        value.maxMonAtLure = newValue7;
                        continue;
                }
                // Field numbers outside 1 to 9 are skipped after the object is created.
                if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            if (value == null) { value = new LureData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes the LureData table keyed by int, one length-delimited field 1 entry per
        /// dictionary pair; a null dictionary writes no fields.
        /// </summary>
        static void Write(LureStorageData value, ProtoWriter dest)
        {
            Dictionary<int, LureData> data = value.Data;
            if (data != null)
            {
                foreach (KeyValuePair<int, LureData> writeItem in data)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken eventToken = ProtoWriter.StartSubItem(null, dest);
                    Write(writeItem, dest);
                    ProtoWriter.EndSubItem(eventToken, dest);
                }
            }
        }
        /// <summary>
        /// Merges lure entries into any existing Data dictionary; duplicate ids throw during Add.
        /// </summary>
        static LureStorageData Read(LureStorageData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new LureStorageData(); ProtoReader.NoteObject(value, source); }
                        Dictionary<int, LureData> newItemValue = value.Data;
                        Dictionary<int, LureData> originalValue = newItemValue;
                        if (newItemValue == null) newItemValue = new Dictionary<int, LureData>();
                        int token = source.FieldNumber;
                        do
                        {
                            KeyValuePair<int, LureData> item;
                            item = new KeyValuePair<int, LureData>();
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            KeyValuePair<int, LureData> newValue = Read(item, source);
                            ProtoReader.EndSubItem(subToken, source);
                            ((ICollection<KeyValuePair<int, LureData>>)newItemValue).Add(newValue);
                        } while (source.TryReadFieldHeader(token));
                        // Data is set only when the dictionary came from this read, not when the
                        // existing one was filled in place.
                        originalValue = (originalValue == newItemValue) ? null : newItemValue;
                        if (originalValue != null) value.Data = originalValue;
                        continue;
                }
                if (value == null) { value = new LureStorageData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            if (value == null) { value = new LureStorageData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
        /// <summary>
        /// Writes MapData. Scalars are written only when non-default, lists element by element, and
        /// each chest spawn group as a nested message.
        /// </summary>
        static void Write(MapData value, ProtoWriter dest)
        {
            if (value.GetType() != typeof(MapData)) ThrowUnexpectedSubtype(typeof(MapData), value.GetType());
            int id = value.id;
            if (id != default(int))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            int mapDataSettingID = value.mapDataSettingID;
            if (mapDataSettingID != default(int))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(mapDataSettingID, dest);
            }
            int modeDataSettingID = value.modeDataSettingID;
            if (modeDataSettingID != default(int))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(modeDataSettingID, dest);
            }
            MapData.ModeType modeType = value.modeType;
            // The default enum value is left out entirely. A non-default value must be DeathMatch
            // or the switch below throws.
            if (modeType != default(MapData.ModeType))
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                // Maps each known enum member to its wire number. DeathMatch is written as 0,
                // whatever its underlying value in the enum is.
                switch (modeType)
                {
                    case MapData.ModeType.DeathMatch:
                        ProtoWriter.WriteInt32(0, dest);;
                        break;
                    default:
                        // Any enum value without a case throws from the writer instead of writing
                        // an undefined number.
                        ProtoWriter.ThrowEnumException(dest, modeType);
                        break;
                }
            }
            List<int> rewardIDs = value.rewardIDs;
            if (rewardIDs != null)
            {
                List<int> writeItemList = rewardIDs;
                // The list is written unpacked, with a field header before every element. An empty
                // list and a null list both produce no bytes.
                foreach (int writeItem in writeItemList)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(writeItem, dest);
                }
            }
            List<int> botIDs = value.botIDs;
            if (botIDs != null)
            {
                List<int> writeItemList = botIDs;
                foreach (int writeItem in writeItemList)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(writeItem, dest);
                }
            }
            List<GroupChestSpawnPoint> groupsChestSpawnPoint = value.groupsChestSpawnPoint;
            if (groupsChestSpawnPoint != null)
            {
                List<GroupChestSpawnPoint> writeItemList = groupsChestSpawnPoint;
                foreach (GroupChestSpawnPoint writeItem in writeItemList)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    // Unlike the dictionary entries, the element object itself is passed to
                    // StartSubItem, since GroupChestSpawnPoint is written as its own message
                    // through its Write overload.
                    SubItemToken eventToken = ProtoWriter.StartSubItem(writeItem, dest);
                    Write(writeItem, dest);
                    ProtoWriter.EndSubItem(eventToken, dest);
                }
            }
            // limitNPCs is written last as field 8; a value of 0 is omitted.
            int limitNPCs = value.limitNPCs;
            if (limitNPCs != default(int))
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(limitNPCs, dest);
            }
        }
        /// <summary>
        /// Restores MapData. Lists append to existing lists, while scalar fields are overwritten by
        /// each occurrence.
        /// </summary>
        static MapData Read(MapData value, ProtoReader source)
        {
            int field;
            while ((field = source.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        int newValue = source.ReadInt32();
                        value.id = newValue;
                        continue;
                    case 2:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        int newValue0 = source.ReadInt32();
                        value.mapDataSettingID = newValue0;
                        continue;
                    case 3:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        int newValue1 = source.ReadInt32();
                        value.modeDataSettingID = newValue1;
                        continue;
                    case 4:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        int newValue2 = source.ReadInt32();
                        MapData.ModeType newValueTyped;
                        // Translates the wire number back to the enum. Only 0 is accepted, giving
                        // DeathMatch; any other number throws.
                        switch (newValue2)
                        {
                            case 0:
                                newValueTyped = MapData.ModeType.DeathMatch;
                                break;
                            default:
                                source.ThrowEnumException(typeof(MapData.ModeType), newValue2);
                                // This assignment follows the throw call so the variable is
                                // definitely assigned for the compiler.
                                newValueTyped = default(MapData.ModeType);
                                break;
                        };
                        value.modeType = newValueTyped;
                        continue;
                    case 5:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        List<int> newItemValue = value.rewardIDs;
                        List<int> originalValue = newItemValue;
                        if (newItemValue == null) newItemValue = new List<int>();
                        // Accepts both encodings of a repeated int. Unpacked data arrives as a
                        // varint per element with the same field number, and packed data arrives
                        // as one length-delimited block.
                        if (source.WireType != WireType.String)
                        {
                            // For the unpacked case, the field number lets TryReadFieldHeader
                            // continue through consecutive repeats of field 5.
                            int token = source.FieldNumber;
                            do
                            {
                                (newItemValue).Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(token));
                        }
                        else
                        {
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            // In the packed case, HasSubValue keeps returning true while bytes
                            // remain in the block. For example, a block holding the varints 3, 7
                            // and 12 adds three elements, then EndSubItem closes the block.
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                (newItemValue).Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(subToken, source);
                        }
                        // rewardIDs is assigned only when a new list was created; otherwise
                        // elements were appended to the existing list in place.
                        originalValue = (originalValue == newItemValue) ? null : newItemValue;
                        if (originalValue != null) value.rewardIDs = originalValue;
                        continue;
                    case 6:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        List<int> newItemValue0 = value.botIDs;
                        List<int> originalValue0 = newItemValue0;
                        if (newItemValue0 == null) newItemValue0 = new List<int>();
                        // botIDs uses the same dual decoding as rewardIDs, so packed and unpacked
                        // field 6 data both load.
                        if (source.WireType != WireType.String)
                        {
                            int token = source.FieldNumber;
                            do
                            {
                                (newItemValue0).Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(token));
                        }
                        else
                        {
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            while (ProtoReader.HasSubValue(WireType.Variant, source))
                            {
                                (newItemValue0).Add(source.ReadInt32());
                            }
                            ProtoReader.EndSubItem(subToken, source);
                        }
                        // Stores the list only if it was created here, as with rewardIDs.
                        originalValue0 = (originalValue0 == newItemValue0) ? null : newItemValue0;
                        if (originalValue0 != null) value.botIDs = originalValue0;
                        continue;
                    case 7:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        List<GroupChestSpawnPoint> newItemValue1 = value.groupsChestSpawnPoint;
                        List<GroupChestSpawnPoint> originalValue1 = newItemValue1;
                        if (newItemValue1 == null) newItemValue1 = new List<GroupChestSpawnPoint>();
                        // Chest spawn groups are always length-delimited messages, so there is no
                        // packed branch; consecutive field 7 headers are consumed by the inner
                        // loop.
                        int token0 = source.FieldNumber;
                        do
                        {
                            SubItemToken subToken = ProtoReader.StartSubItem(source);
                            // Passing null makes the GroupChestSpawnPoint overload create a fresh
                            // object for every element instead of merging into an existing one.
                            GroupChestSpawnPoint newItem = Read((GroupChestSpawnPoint)null, source);
                            ProtoReader.EndSubItem(subToken, source);
                            (newItemValue1).Add(newItem);
                        } while (source.TryReadFieldHeader(token0));
                        originalValue1 = (originalValue1 == newItemValue1) ? null : newItemValue1;
                        // groupsChestSpawnPoint is replaced only when it was null before this
                        // field was read.
                        if (originalValue1 != null) value.groupsChestSpawnPoint = originalValue1;
                        continue;
                    case 8:
                        if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                        // limitNPCs keeps the last value read if field 8 appears more than once.
                        int newValue3 = source.ReadInt32();
                        value.limitNPCs = newValue3;
                        continue;
                }
                if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
                source.SkipField();
            }
            // An empty MapData message still returns a new instance with no fields set from the
            // stream.
            if (value == null) { value = new MapData(); ProtoReader.NoteObject(value, source); }
            return value;
        }
    }
}
