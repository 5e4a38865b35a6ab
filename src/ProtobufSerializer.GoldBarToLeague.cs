/*
 * Hand-written protobuf-net serializers for several game data types: each `Write` overload emits
 * an object's fields as numbered protobuf fields into a `ProtoWriter`, and the matching `Read`
 * overload rebuilds or fills an object from a `ProtoReader`. Nested values (spawn point list
 * entries and dictionary entries) go through other `Write`/`Read` overloads of this partial class,
 * each wrapped in `StartSubItem`/`EndSubItem` so it becomes a length-delimited sub-message. Every
 * `Read` follows one pattern: it loops over field headers until the reader reports 0, lazily
 * creates the target object and registers it with `NoteObject`, assigns known fields, and skips
 * unknown ones. The field numbers and enum-to-integer mappings in each `Write`/`Read` pair must
 * stay identical, or data written by one side cannot be read by the other.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes all four fields unconditionally, so zero values are still emitted. Unlike most
        /// other writers here, it has no exact-type check, so a subclass instance is serialized as
        /// a plain `GoldBarData`.
        /// </summary>
        private static void Write(GoldBarData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Each field is a tag byte followed by a varint. For example, num = 5 encodes as
            // header (1 << 3) | 0 = 0x08, then 0x05. A negative Int32 is sign-extended into a
            // 10-byte varint.
            var num = instance.num;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
            var durabilityMin = instance.durabilityMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(durabilityMin, dest);
            var durabilityMax = instance.durabilityMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(durabilityMax, dest);
            var bonusId = instance.bonusId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(bonusId, dest);
        }

        /// <summary>
        /// `result` may be an existing object to merge into, or null. A null is only replaced once
        /// a header is read, so fields update an existing instance in place rather than replacing
        /// it.
        /// </summary>
        private static global::GoldBarData Read(global::GoldBarData result, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num0;
            // `ReadFieldHeader` returns 0 at the end of the current message or sub-message, which
            // ends the loop. Fields may arrive in any order, and a repeated field number simply
            // overwrites the earlier value.
            while ((fieldNumber_num0 = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber_num0 == 1)
                {
                    // The object is created on first need and immediately registered with
                    // `NoteObject`, so the reader's reference tracking sees it before any of its
                    // fields are assigned. The same guard is repeated in every branch because any
                    // field may be the first one.
                    if (result == null)
                    {
                        result = new GoldBarData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    result.num = num;
                    // `continue` jumps back to read the next header, so the unknown-field handling
                    // below runs only when none of fields 1 to 4 matched.
                    continue;
                }
                if (fieldNumber_num0 == 2)
                {
                    if (result == null)
                    {
                        result = new GoldBarData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var durabilityMin = source.ReadInt32();
                    result.durabilityMin = durabilityMin;
                    continue;
                }
                if (fieldNumber_num0 == 3)
                {
                    if (result == null)
                    {
                        result = new GoldBarData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var durabilityMax = source.ReadInt32();
                    result.durabilityMax = durabilityMax;
                    continue;
                }
                if (fieldNumber_num0 == 4)
                {
                    if (result == null)
                    {
                        result = new GoldBarData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var bonusId = source.ReadInt32();
                    result.bonusId = bonusId;
                    continue;
                }
                // An unrecognised field number is skipped with `SkipField`, which lets data
                // carrying extra fields still load; the object is created first so that such a
                // message still yields an instance.
                if (result == null)
                {
                    result = new GoldBarData();
                    ProtoReader.NoteObject(result, source);
                }
                source.SkipField();
            }

            // An empty message (no fields at all) still returns a fresh, registered `GoldBarData`
            // with default values rather than null.
            if (result == null)
            {
                result = new GoldBarData();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// Zero-valued numbers and a null tag are omitted from the output; the reader then leaves
        /// those members at whatever the target object already holds. The list is written as a
        /// repeated field rather than a packed one.
        /// </summary>
        private static void Write(GroupChestSpawnPoint instance, global::ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted; a derived instance raises an unexpected-subtype
            // error instead of silently losing its extra data.
            if (instance.GetType() != typeof(GroupChestSpawnPoint))
                TypeModel.ThrowUnexpectedSubtype(typeof(GroupChestSpawnPoint), instance.GetType());
            var minChestCount = instance.min_chest_count;
            // A zero count is not written. Reading such a message into a fresh object yields 0
            // anyway, because that is the int default.
            if (minChestCount != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(minChestCount, dest);
            }

            var maxChestCount = instance.max_chest_count;
            if (maxChestCount != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(maxChestCount, dest);
            }

            var listSpawnPoint1 = instance.list_spawn_point;
            // A null list writes nothing, and an empty list also writes nothing; the reader cannot
            // tell these two cases apart. Each element becomes its own field-3 entry with wire
            // type String (header byte (3 << 3) | 2 = 0x1A).
            if (listSpawnPoint1 != null)
                foreach (var listSpawnPoint2 in listSpawnPoint1)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // `StartSubItem` is given the element itself, so the writer can track it for
                    // reference handling. The returned token must be passed to `EndSubItem`, which
                    // finishes the length-prefixed sub-message around whatever the nested `Write`
                    // emitted.
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(listSpawnPoint2, dest);
                    Write(listSpawnPoint2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }

            var groupTag = instance.group_tag;
            // The early return on a null tag is only correct because field 4 is the last thing
            // written; any field added later must go above this line or it would be skipped
            // whenever the tag is null.
            if (groupTag == null) return;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(groupTag, dest);
        }

        /// <summary>
        /// Works like the other readers: it creates the object lazily, registers it, and skips
        /// unknown fields. Field 3 is the only one that accumulates instead of overwriting.
        /// </summary>
        private static global::GroupChestSpawnPoint Read(global::GroupChestSpawnPoint result,
            global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num;
            while ((fieldNumber_num = source.ReadFieldHeader()) > 0)
                if (fieldNumber_num == 1)
                {
                    if (result == null)
                    {
                        result = new GroupChestSpawnPoint();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    result.min_chest_count = num;
                }
                else if (fieldNumber_num == 2)
                {
                    if (result == null)
                    {
                        result = new GroupChestSpawnPoint();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    result.max_chest_count = num;
                }
                else if (fieldNumber_num == 3)
                {
                    if (result == null)
                    {
                        result = new GroupChestSpawnPoint();
                        ProtoReader.NoteObject(result, source);
                    }
                    // An existing list on the object is appended to in place; a new list is
                    // created only when the member is null. `input` keeps the original reference
                    // so the code can later tell which case happened.
                    var listSpawnPoint1 = result.list_spawn_point;
                    var input = listSpawnPoint1;
                    if (listSpawnPoint1 == null)
                        listSpawnPoint1 = new global::System.Collections.Generic.List<ChestSpawnPoint>();
                    // The current field number is kept so that consecutive repeats of the same
                    // field are consumed in one pass.
                    var fieldNumber_num0 = source.FieldNumber;
                    do
                    {
                        var list = listSpawnPoint1;
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // `default(ChestSpawnPoint)` asks the nested reader to create a new
                        // element. Each element is read inside its own sub-item, so that reader
                        // stops at the element's length boundary.
                        var chestSpawnPoint = Read(default(ChestSpawnPoint), source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(chestSpawnPoint);
                    } while (source.TryReadFieldHeader(fieldNumber_num0));

                    // The member is assigned only when a new list was created. When the existing
                    // list was extended in place, reassigning it is unnecessary, so `output` is
                    // null and the member is left as is.
                    var output = input == listSpawnPoint1 ? null : listSpawnPoint1;
                    if (output != null) result.list_spawn_point = output;
                }
                else if (fieldNumber_num == 4)
                {
                    if (result == null)
                    {
                        result = new GroupChestSpawnPoint();
                        ProtoReader.NoteObject(result, source);
                    }
                    var str = source.ReadString();
                    // A null string leaves any existing tag untouched, while an empty string is
                    // still assigned.
                    if (str != null) result.group_tag = str;
                }
                else
                {
                    if (result == null)
                    {
                        result = new GroupChestSpawnPoint();
                        ProtoReader.NoteObject(result, source);
                    }
                    source.SkipField();
                }

            if (result == null)
            {
                result = new GroupChestSpawnPoint();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// `instrumentType` has only one mapping, `Unknown` to wire value 0, so any other enum
        /// value makes serialization fail after the field header for field 2 has already been
        /// written.
        /// </summary>
        private static void Write(InstrumentForGameData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(InstrumentForGameData))
                TypeModel.ThrowUnexpectedSubtype(typeof(InstrumentForGameData), instance.GetType());
            var id = instance.id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            var instrumentType1 = instance.instrumentType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            // The enum is converted through an explicit switch rather than a cast, so the wire
            // value is fixed by this table rather than by the enum's underlying number.
            switch (instrumentType1)
            {
                case InstrumentForGameType.Unknown:
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                default:
                    // Any enum value not listed above is reported through `ThrowEnumException`
                    // rather than written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instrumentType1);
                    break;
            }

            var durability = instance.durability;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(durability, dest);
        }

        /// <summary>
        /// Reads `id`, `instrumentType` and `durability` into `result`, creating the object lazily
        /// as the other readers do.
        /// </summary>
        private static global::InstrumentForGameData Read(global::InstrumentForGameData result,
            global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num;
            while ((fieldNumber_num = source.ReadFieldHeader()) > 0)
                if (fieldNumber_num == 1)
                {
                    if (result == null)
                    {
                        result = new InstrumentForGameData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    result.id = num;
                }
                else if (fieldNumber_num == 2)
                {
                    if (result == null)
                    {
                        result = new InstrumentForGameData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    InstrumentForGameType instrumentForGameType;
                    // This is the reverse of the writer's table: only 0 is accepted, and any other
                    // number is reported as an invalid `InstrumentForGameType`.
                    switch (num)
                    {
                        case 0:
                            instrumentForGameType = InstrumentForGameType.Unknown;
                            break;
                        default:
                            source.ThrowEnumException(typeof(InstrumentForGameType), num);
                            // Gives the local a value on the exception path, because C# requires
                            // the variable to be definitely assigned before it is used.
                            instrumentForGameType = default(InstrumentForGameType);
                            break;
                    }

                    var obj3 = instrumentForGameType;
                    result.instrumentType = obj3;
                }
                else if (fieldNumber_num == 3)
                {
                    if (result == null)
                    {
                        result = new InstrumentForGameData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var durability = source.ReadInt32();
                    result.durability = durability;
                }
                else
                {
                    if (result == null)
                    {
                        result = new InstrumentForGameData();
                        ProtoReader.NoteObject(result, source);
                    }
                    source.SkipField();
                }

            if (result == null)
            {
                result = new InstrumentForGameData();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// Each dictionary entry is written as a separate field-1 sub-message produced by the
        /// `KeyValuePair` `Write` overload. A null dictionary writes nothing at all, the same as an
        /// empty one.
        /// </summary>
        private static void Write(InstrumentForGameStorageData instance, global::ProtoBuf.ProtoWriter dest)
        {
            var data = instance.Data;
            if (data == null) return;
            foreach (var keyValuePair in data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // A null is passed instead of the pair, because a `KeyValuePair` is a struct and
                // has no object identity to track.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(keyValuePair, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Entries read from field 1 are added to the existing `Data` dictionary if there is one;
        /// otherwise a new dictionary is created and assigned at the end.
        /// </summary>
        private static global::InstrumentForGameStorageData Read(global::InstrumentForGameStorageData result,
            global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num;
            while ((fieldNumber_num = source.ReadFieldHeader()) > 0)
                if (fieldNumber_num == 1)
                {
                    if (result == null)
                    {
                        result = new InstrumentForGameStorageData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var data = result.Data;
                    var input = data;
                    // `input` keeps the original reference, and a new `Dictionary` is made only
                    // when `Data` is null.
                    if (data == null)
                        data = new global::System.Collections.Generic.Dictionary<int, InstrumentForGameData>();
                    var fieldNumber_num0 = source.FieldNumber;
                    do
                    {
                        var dictionary = data;
                        var key = new global::System.Collections.Generic.KeyValuePair<int, InstrumentForGameData>();
                        // A fresh default pair is handed to the `KeyValuePair` `Read` overload,
                        // and the pair it returns supplies the key and the value to add.
                        var item = key;
                        var token = ProtoReader.StartSubItem(source);
                        var value = Read(item, source);
                        ProtoReader.EndSubItem(token, source);
                        // `Dictionary.Add` throws on a key that is already present, so a message
                        // with two entries sharing a key, or a key already in an existing `Data`,
                        // fails instead of overwriting.
                        dictionary.Add(value.Key, value.Value);
                    } while (source.TryReadFieldHeader(fieldNumber_num0));

                    // `Data` is reassigned only when a new dictionary was created here; when the
                    // existing one was filled in place, `output` is null.
                    var output = input == data ? null : data;
                    if (output != null) result.Data = output;
                }
                else
                {
                    if (result == null)
                    {
                        result = new InstrumentForGameStorageData();
                        ProtoReader.NoteObject(result, source);
                    }
                    source.SkipField();
                }

            if (result == null)
            {
                result = new InstrumentForGameStorageData();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// Skips every field whose value is zero or false, so a default `KitData` writes no bytes.
        /// It checks that the instance is exactly `KitData` first.
        /// </summary>
        private static void Write(KitData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(KitData))
                TypeModel.ThrowUnexpectedSubtype(typeof(KitData), instance.GetType());
            var id = instance.id;
            if (id != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            }

            var bonusId = instance.bonusId;
            if (bonusId != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(bonusId, dest);
            }

            var moneyType1 = instance.moneyType;
            // The zero check is made on the enum's underlying value, before the switch maps it to
            // a wire number. Whichever member has underlying value 0 is therefore never written,
            // and on reading it comes back as the target's current value.
            if (moneyType1 != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                // Fixed wire mapping: `Soft` → 0, `Premium` → 1, `Item` → 2; any other value is
                // reported through `ThrowEnumException`.
                switch (moneyType1)
                {
                    case MoneyType.Soft:
                        global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                        break;
                    case MoneyType.Premium:
                        global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                        break;
                    case MoneyType.Item:
                        global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                        break;
                    default:
                        global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, moneyType1);
                        break;
                }
            }

            var moneyCount = instance.moneyCount;
            if (moneyCount != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(moneyCount, dest);
            }

            var order = instance.order;
            if (order != 0)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(order, dest);
            }

            var isPremium = instance.isPremium;
            // Returning when `isPremium` is false works only because field 6 is the last one
            // written; new fields would have to be placed before this check.
            if (!isPremium) return;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isPremium, dest);
        }

        /// <summary>
        /// Fills `KitData` fields 1 to 6 from the message; fields that are missing keep the
        /// target's current values, which are the type defaults for a newly created object.
        /// </summary>
        private static global::KitData Read(global::KitData result, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num;
            while ((fieldNumber_num = source.ReadFieldHeader()) > 0)
                if (fieldNumber_num == 1)
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    result.id = num;
                }
                else if (fieldNumber_num == 2)
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var bonusId = source.ReadInt32();
                    result.bonusId = bonusId;
                }
                else if (fieldNumber_num == 3)
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var num = source.ReadInt32();
                    MoneyType moneyType;
                    // This is the inverse of the writer's table: 0 → `Soft`, 1 → `Premium`, 2 →
                    // `Item`. Any other number raises an enum exception for `MoneyType`.
                    switch (num)
                    {
                        case 0:
                            moneyType = MoneyType.Soft;
                            break;
                        case 1:
                            moneyType = MoneyType.Premium;
                            break;
                        case 2:
                            moneyType = MoneyType.Item;
                            break;
                        default:
                            source.ThrowEnumException(typeof(MoneyType), num);
                            // Only gives `moneyType` a definite value on the exception path.
                            moneyType = default(MoneyType);
                            break;
                    }

                    var obj3 = moneyType;
                    result.moneyType = obj3;
                }
                else if (fieldNumber_num == 4)
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var moneyCount = source.ReadInt32();
                    result.moneyCount = moneyCount;
                }
                else if (fieldNumber_num == 5)
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var order = source.ReadInt32();
                    result.order = order;
                }
                else if (fieldNumber_num == 6)
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    // `ReadBoolean` reads the varint written by `WriteBoolean`, so a value of true
                    // written at field 6 comes back as true.
                    var isPremium = source.ReadBoolean();
                    result.isPremium = isPremium;
                }
                else
                {
                    if (result == null)
                    {
                        result = new KitData();
                        ProtoReader.NoteObject(result, source);
                    }
                    source.SkipField();
                }

            if (result == null)
            {
                result = new KitData();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// Has the same shape as the other storage writers: one field-1 sub-message per entry. A
        /// null `Data` produces an empty message.
        /// </summary>
        private static void Write(KitStorageData instance, global::ProtoBuf.ProtoWriter dest)
        {
            var data = instance.Data;
            if (data == null) return;
            foreach (var keyValuePair in data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // No object is tracked for the entry, because a `KeyValuePair` is a value type.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(keyValuePair, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }

        /// <summary>
        /// Merges entries into the existing `Data` when present; otherwise it creates a dictionary
        /// and assigns it only after all adjacent field-1 entries have been read.
        /// </summary>
        private static global::KitStorageData Read(global::KitStorageData result, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num;
            while ((fieldNumber_num = source.ReadFieldHeader()) > 0)
                if (fieldNumber_num == 1)
                {
                    if (result == null)
                    {
                        result = new KitStorageData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var data = result.Data;
                    var input = data;
                    if (data == null) data = new global::System.Collections.Generic.Dictionary<int, KitData>();
                    var fieldNumber_num0 = source.FieldNumber;
                    do
                    {
                        var dictionary = data;
                        var keyValuePair =
                            new global::System.Collections.Generic.KeyValuePair<int, KitData>();
                        var input1 = keyValuePair;
                        var token = ProtoReader.StartSubItem(source);
                        // The nested reader fills a default pair, and its `Key` and `Value` are
                        // then copied into the dictionary.
                        var keyValuePair1 = Read(input1, source);
                        ProtoReader.EndSubItem(token, source);
                        // A repeated key throws from `Dictionary.Add` instead of replacing the
                        // earlier `KitData`.
                        dictionary.Add(keyValuePair1.Key, keyValuePair1.Value);
                    } while (source.TryReadFieldHeader(fieldNumber_num0));

                    var output = input == data ? null : data;
                    if (output != null) result.Data = output;
                }
                else
                {
                    if (result == null)
                    {
                        result = new KitStorageData();
                        ProtoReader.NoteObject(result, source);
                    }
                    source.SkipField();
                }

            if (result == null)
            {
                result = new KitStorageData();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// All 15 integer fields are written unconditionally after the exact-type check, so zeros
        /// appear in the output. Each field number from 1 to 15 fits in a single-byte header; for
        /// example, field 15 with Variant is (15 &lt;&lt; 3) | 0 = 120.
        /// </summary>
        private static void Write(LeagueData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.GetType() != typeof(LeagueData))
                TypeModel.ThrowUnexpectedSubtype(typeof(LeagueData), instance.GetType());
            var leagueNumber = instance.leagueNumber;
            // Field numbers 1 to 15 follow the member order used here, and `Read` below expects
            // exactly this numbering.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(leagueNumber, dest);
            var needCupsMin = instance.needCupsMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(needCupsMin, dest);
            var needCupsMax = instance.needCupsMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(needCupsMax, dest);
            var winCupsMin = instance.winCupsMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(winCupsMin, dest);
            var winCupsMax = instance.winCupsMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(winCupsMax, dest);
            var loseCupsMin = instance.loseCupsMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loseCupsMin, dest);
            var loseCupsMax = instance.loseCupsMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(loseCupsMax, dest);
            var commonMonLevelMin = instance.commonMonLevelMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(commonMonLevelMin, dest);
            var commonMonLevelMax = instance.commonMonLevelMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(commonMonLevelMax, dest);
            var rareMonLevelMin = instance.rareMonLevelMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rareMonLevelMin, dest);
            var rareMonLevelMax = instance.rareMonLevelMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(rareMonLevelMax, dest);
            var epicMonLevelMin = instance.epicMonLevelMin;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(epicMonLevelMin, dest);
            var epicMonLevelMax = instance.epicMonLevelMax;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(epicMonLevelMax, dest);
            var winPvpBonusId = instance.winPvpBonusId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(winPvpBonusId, dest);
            var winMapBonusId = instance.winMapBonusId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(winMapBonusId, dest);
        }

        /// <summary>
        /// Maps field numbers 1 to 15 back onto the same members as `Write`. Each branch lazily
        /// creates and registers the object, and any other number is skipped.
        /// </summary>
        private static global::LeagueData Read(global::LeagueData result, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber_num;
            while ((fieldNumber_num = source.ReadFieldHeader()) > 0)
                if (fieldNumber_num == 1)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var leagueNumber = source.ReadInt32();
                    result.leagueNumber = leagueNumber;
                }
                else if (fieldNumber_num == 2)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var needCupsMin = source.ReadInt32();
                    result.needCupsMin = needCupsMin;
                }
                else if (fieldNumber_num == 3)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var needCupsMax = source.ReadInt32();
                    result.needCupsMax = needCupsMax;
                }
                else if (fieldNumber_num == 4)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var winCupsMin = source.ReadInt32();
                    result.winCupsMin = winCupsMin;
                }
                else if (fieldNumber_num == 5)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var winCupsMax = source.ReadInt32();
                    result.winCupsMax = winCupsMax;
                }
                else if (fieldNumber_num == 6)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var loseCupsMin = source.ReadInt32();
                    result.loseCupsMin = loseCupsMin;
                }
                else if (fieldNumber_num == 7)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var loseCupsMax = source.ReadInt32();
                    result.loseCupsMax = loseCupsMax;
                }
                else if (fieldNumber_num == 8)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var commonMonLevelMin = source.ReadInt32();
                    result.commonMonLevelMin = commonMonLevelMin;
                }
                else if (fieldNumber_num == 9)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var commonMonLevelMax = source.ReadInt32();
                    result.commonMonLevelMax = commonMonLevelMax;
                }
                else if (fieldNumber_num == 10)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var rareMonLevelMin = source.ReadInt32();
                    result.rareMonLevelMin = rareMonLevelMin;
                }
                else if (fieldNumber_num == 11)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var rareMonLevelMax = source.ReadInt32();
                    result.rareMonLevelMax = rareMonLevelMax;
                }
                else if (fieldNumber_num == 12)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var epicMonLevelMin = source.ReadInt32();
                    result.epicMonLevelMin = epicMonLevelMin;
                }
                else if (fieldNumber_num == 13)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var epicMonLevelMax = source.ReadInt32();
                    result.epicMonLevelMax = epicMonLevelMax;
                }
                else if (fieldNumber_num == 14)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var winPvpBonusId = source.ReadInt32();
                    result.winPvpBonusId = winPvpBonusId;
                }
                else if (fieldNumber_num == 15)
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    var winMapBonusId = source.ReadInt32();
                    result.winMapBonusId = winMapBonusId;
                }
                else
                {
                    if (result == null)
                    {
                        result = new LeagueData();
                        ProtoReader.NoteObject(result, source);
                    }
                    source.SkipField();
                }

            // A message with no fields still yields a registered `LeagueData` with default values,
            // never null.
            if (result == null)
            {
                result = new LeagueData();
                ProtoReader.NoteObject(result, source);
            }
            return result;
        }

        /// <summary>
        /// Serializes `Data` as repeated field-1 sub-messages, one per entry, in the dictionary's
        /// enumeration order; a null `Data` writes nothing.
        /// </summary>
        private static void Write(LeagueStorageData instance, global::ProtoBuf.ProtoWriter dest)
        {
            var data = instance.Data;
            if (data == null) return;
            foreach (var keyValuePair in data)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                // The token from `StartSubItem` must be passed to `EndSubItem` so that the entry's
                // length prefix covers exactly what the `KeyValuePair` `Write` overload emitted.
                var token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                Write(keyValuePair, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
    }
}
