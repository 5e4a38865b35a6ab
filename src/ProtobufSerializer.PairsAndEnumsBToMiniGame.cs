/*
 * Converts dictionary entries and several enums to and from protobuf wire form inside a partial
 * protobuf-net TypeModel. Every KeyValuePair writer emits a map entry with the key as field 1 and
 * the value as field 2. Non-null object values go to the Write overload for their own type,
 * between StartSubItem and EndSubItem. Every pair reader seeds key and value from the incoming
 * pair and loops over field headers until the current sub-item ends, so the caller must open the
 * entry as a sub-item first. Nested values are merged through the Read overload for their type.
 * Enum overloads map each listed member to a fixed integer and throw for anything unmapped.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using AR.Serializeable.Objects;
namespace engine.data
{

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {

        /// <summary>
        /// Writes one dictionary entry as a protobuf map entry: field 1 holds the int key as a
        /// varint, field 2 holds the value as a length-prefixed sub-message. The key is always
        /// written, even when it is zero, so a reader never has to fall back to a default key for
        /// int-keyed entries.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::BonusData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            // The tag for field 1 with varint wire type is (1 << 3) | 0 = 0x08, so key 5 goes out
            // as the two bytes 0x08 0x05. Under standard int32 encoding, a negative key such as -1
            // takes ten varint bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::BonusData value = pair.Value;
            // A null value writes no field 2 at all, so the entry on the wire carries only its
            // key. When read back, the value stays whatever the incoming pair held, which for a
            // fresh pair is null.
            if (value != null)
            {
                // The tag for field 2 with length-delimited wire type is (2 << 3) | 2 = 0x12. An
                // entry with key 5 and a value therefore starts 0x08 0x05 0x12, followed by the
                // value's length and body.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem must bracket the nested Write exactly once each. The
                // token ties the length prefix to the bytes written between them, and skipping
                // EndSubItem leaves the writer with an unclosed length-delimited field.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                // Overload resolution on the static type BonusData picks the object writer for the
                // value, not this pair overload, so this call does not recurse into itself.
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Reads one map entry back. It starts from the key and value already in the incoming pair,
        /// so a field missing from the wire keeps the incoming value instead of being reset. Fields
        /// may arrive in any order or more than once; the last occurrence of field 1 wins for the
        /// key.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::BonusData> Read(global::System.Collections.Generic.KeyValuePair<int, global::BonusData> pair, global::ProtoBuf.ProtoReader reader)
        {
            // A caller that passes default(KeyValuePair) gets key 0 and a null value back when the
            // entry holds neither field.
            int key = pair.Key;
            global::BonusData value = pair.Value;
            int field;
            // ReadFieldHeader returns zero at the end of the current sub-message, which is what
            // ends this loop. That only works because the caller opened this entry with
            // StartSubItem, which limits the reader to the entry's length.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // An entry whose bytes are just 0x08 0x03 sets key to 3 here and then ends the
                    // loop, returning key 3 with the incoming value.
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            // The current value is passed into the nested Read so that a repeated
                            // field 2 merges into the object built so far instead of replacing it.
                            // This matches protobuf's rule that repeated sub-messages for one
                            // field are merged.
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for BonusData, which receives the
                            // value built so far and returns the object to keep.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            // A null result leaves the earlier value in place rather than clearing
                            // it.
                            if (val != null) value = val;
                        }
                        break;
                    // Unknown field numbers are skipped rather than rejected, so data written with
                    // extra fields can still be read here.
                    default: reader.SkipField(); break;
                }
            }
            // KeyValuePair is an immutable struct, so the result is a new pair and the incoming
            // pair is not changed.
            return new global::System.Collections.Generic.KeyValuePair<int, global::BonusData>(key, value);
        }

        /// <summary>
        /// Encodes a ChestSpawnData entry with the same two-field layout as the BonusData writer.
        /// An entry with key 7 and a null value becomes only the two bytes 0x08 0x07.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::ChestSpawnData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::ChestSpawnData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                // Chosen by the static type ChestSpawnData, this call's output becomes the body
                // whose length the token records.
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a ChestSpawnData entry. Each field is matched by number inside the loop, so
        /// bytes with field 2 before field 1 produce the same pair as field 1 before field 2.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::ChestSpawnData> Read(global::System.Collections.Generic.KeyValuePair<int, global::ChestSpawnData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::ChestSpawnData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // Overwrites the key each time field 1 appears. Key bytes 0x08 0x02 followed
                    // later by 0x08 0x09 leave key 9.
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    // SkipField consumes the unknown field according to its wire type, so the next
                    // ReadFieldHeader starts on a field boundary again.
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::ChestSpawnData>(key, value);
        }

        /// <summary>
        /// Encodes a ChestOnMapData entry. The key is written before the value is checked, so every
        /// entry carries field 1 whatever its value.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::ChestOnMapData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::ChestOnMapData value = pair.Value;
            // Only a null reference skips field 2. A ChestOnMapData object with no members set is
            // still written as field 2, with whatever body its own writer produces.
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a ChestOnMapData entry into a new pair, starting from the incoming pair's key
        /// and value.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::ChestOnMapData> Read(global::System.Collections.Generic.KeyValuePair<int, global::ChestOnMapData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::ChestOnMapData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            // builder holds the ChestOnMapData read so far, or the incoming one if
                            // field 2 has not appeared yet, and is handed to the nested reader to
                            // build on.
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::ChestOnMapData>(key, value);
        }

        /// <summary>
        /// Enum values are written as explicit integers, not as the enum's own numeric value. Earth
        /// is 0, Fire is 1, Water is 2 and Air is 3. Reordering the C# members does not change the
        /// wire format, but changing these integers breaks reading of existing data.
        /// </summary>
        private static void Write(global::ElementType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header uses varint wire type, so Fire goes out as 0x08 0x01 and Air as 0x08
            // 0x03.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                case global::ElementType.Earth: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                case global::ElementType.Fire: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
                case global::ElementType.Water: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
                case global::ElementType.Air: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
                // Any ElementType outside the four listed members, such as a value made by casting
                // an int, throws instead of writing an undefined number.
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }

        /// <summary>
        /// This must map exactly the same integers as the Write above. For example, a wire value of
        /// 2 reads as Water. The incoming value parameter is ignored; the result depends only on
        /// the wire.
        /// </summary>
        private static global::ElementType Read(global::ElementType value, global::ProtoBuf.ProtoReader reader)
        {
            // result must be initialised because C# requires a definitely assigned value at the
            // return, and the compiler treats ThrowEnumException as an ordinary call that might
            // return.
            global::ElementType result = default(global::ElementType);
            // The caller has already consumed the field header, so this reads only the varint
            // payload.
            int key = reader.ReadInt32();
            switch (key)
            {
                case 0: result = global::ElementType.Earth; break;
                case 1: result = global::ElementType.Fire; break;
                case 2: result = global::ElementType.Water; break;
                case 3: result = global::ElementType.Air; break;
                // Unknown wire values throw. A number added on the writing side without a matching
                // case here makes this data unreadable.
                default: reader.ThrowEnumException(typeof(global::ElementType), key); break;
            }
            return result;
        }

        /// <summary>
        /// Encodes a CubeData entry. Key 300 needs two varint bytes, 0xAC 0x02, after the 0x08 tag,
        /// because each byte carries only seven bits of the number.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::CubeData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::CubeData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                // The CubeData body must be complete before EndSubItem runs, since everything
                // written after StartSubItem counts toward this entry's length.
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a CubeData entry. If field 2 arrives twice, the second sub-message is read into
        /// the CubeData built from the first, so its fields are layered over the first instead of
        /// starting fresh.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::CubeData> Read(global::System.Collections.Generic.KeyValuePair<int, global::CubeData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::CubeData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // ReadInt32 takes the varint payload that follows the header, so the bytes
                    // 0xAC 0x02 decode back to 300.
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::CubeData>(key, value);
        }

        /// <summary>
        /// Encodes an ElementTypeData entry. The key is a plain int, not an ElementType, so the
        /// enum mapping in this class plays no part in the key.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::ElementTypeData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::ElementTypeData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes an ElementTypeData entry. A wire entry made only of unknown fields returns the
        /// incoming key and value unchanged, because every such field goes to SkipField.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::ElementTypeData> Read(global::System.Collections.Generic.KeyValuePair<int, global::ElementTypeData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::ElementTypeData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for ElementTypeData, given the object
                            // merged so far.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::ElementTypeData>(key, value);
        }

        /// <summary>
        /// For string keys, unlike int keys, a null key writes no field 1. On reading, the key then
        /// stays whatever the incoming pair held.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<string, SimpleTypeWrapObjectProtobuf> pair, global::ProtoBuf.ProtoWriter writer)
        {
            string key = pair.Key;
            if (key != null)
            {
                // The tag for field 1 as a length-delimited string is (1 << 3) | 2 = 0x0A.
                // WriteString then adds the byte length and the UTF-8 bytes, so key "ab" goes out
                // as 0x0A 0x02 0x61 0x62.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(key, writer);
            }
            SimpleTypeWrapObjectProtobuf value = pair.Value;
            if (value != null)
            {
                // The value uses tag 0x12, the same as in the int-keyed entries. Only the key's
                // field type differs between the string-keyed and int-keyed layouts.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a string-keyed SimpleTypeWrapObjectProtobuf entry. An entry carrying only field
        /// 2 keeps the incoming key, so a fresh pair comes back with a null key and the decoded
        /// value.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<string, SimpleTypeWrapObjectProtobuf> Read(global::System.Collections.Generic.KeyValuePair<string, SimpleTypeWrapObjectProtobuf> pair, global::ProtoBuf.ProtoReader reader)
        {
            string key = pair.Key;
            SimpleTypeWrapObjectProtobuf value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // A null string from the reader does not overwrite the key already held.
                    case 1: { var val = reader.ReadString(); if (val != null) key = val; } break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for SimpleTypeWrapObjectProtobuf,
                            // starting from the value already held.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<string, SimpleTypeWrapObjectProtobuf>(key, value);
        }

        /// <summary>
        /// Only None, written as 0, is mapped, so every other InstrumentForGameType value throws on
        /// write. Adding a member to the enum needs a matching case here and in the Read below.
        /// </summary>
        private static void Write(global::InstrumentForGameType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header goes out before the value is checked, so an unmapped member throws after
            // field 1's header is already in the writer's output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                // None is written as the payload 0, giving the bytes 0x08 0x00 together with the
                // header.
                case global::InstrumentForGameType.None: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }

        /// <summary>
        /// Only the wire value 0 is accepted, and it reads as None. Any other number throws.
        /// </summary>
        private static global::InstrumentForGameType Read(global::InstrumentForGameType value, global::ProtoBuf.ProtoReader reader)
        {
            // The initial value follows the same definite-assignment rule as the ElementType
            // reader. default here is the member with underlying value zero, whatever its name.
            global::InstrumentForGameType result = default(global::InstrumentForGameType);
            // Only the varint payload is read here. Zero is the single value the switch below
            // accepts.
            int key = reader.ReadInt32();
            switch (key)
            {
                case 0: result = global::InstrumentForGameType.None; break;
                default: reader.ThrowEnumException(typeof(global::InstrumentForGameType), key); break;
            }
            return result;
        }

        /// <summary>
        /// Encodes an InstrumentForGameData entry. The entry is keyed by a plain int and does not
        /// pass through the InstrumentForGameType mapping, so it is not limited to the one value
        /// that enum accepts.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::InstrumentForGameData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::InstrumentForGameData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes an InstrumentForGameData entry, overwriting the incoming key with any field 1
        /// found and merging any field 2 into the incoming value.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::InstrumentForGameData> Read(global::System.Collections.Generic.KeyValuePair<int, global::InstrumentForGameData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::InstrumentForGameData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for InstrumentForGameData.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::InstrumentForGameData>(key, value);
        }

        /// <summary>
        /// Encodes a KitData entry. With key 1 and a value, the output begins 0x08 0x01 0x12, then
        /// the length and the KitData body.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::KitData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::KitData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                // The KitData overload writes the body, and the token records its size for the
                // length prefix.
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a KitData entry. The key keeps the last field 1 seen, and the value keeps the
        /// result of merging every field 2 in order.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::KitData> Read(global::System.Collections.Generic.KeyValuePair<int, global::KitData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::KitData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::KitData>(key, value);
        }

        /// <summary>
        /// Encodes a LeagueData entry. Key 0 is still written as 0x08 0x00 rather than being left
        /// out.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::LeagueData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::LeagueData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a LeagueData entry. If the wire omits field 1, the returned key is the incoming
        /// pair's key, not zero.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::LeagueData> Read(global::System.Collections.Generic.KeyValuePair<int, global::LeagueData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::LeagueData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for LeagueData, given the value merged
                            // so far.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::LeagueData>(key, value);
        }

        /// <summary>
        /// Encodes a LevelData entry with the int key under tag 0x08 and the object under tag 0x12.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::LevelData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::LevelData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a LevelData entry. Unknown field numbers, such as a field 3 from a longer entry
        /// layout, are stepped over, and fields 1 and 2 are still taken.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::LevelData> Read(global::System.Collections.Generic.KeyValuePair<int, global::LevelData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::LevelData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for LevelData.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::LevelData>(key, value);
        }

        /// <summary>
        /// For string-to-string entries, both the key and the value are skipped when null rather
        /// than written as empty strings. This keeps null distinct from empty on the wire.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<string, string> pair, global::ProtoBuf.ProtoWriter writer)
        {
            string key = pair.Key;
            if (key != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(key, writer);
            }
            string value = pair.Value;
            if (value != null)
            {
                // The value is a plain string, so WriteString emits it directly under tag 0x12
                // with no sub-item token. Value "x" becomes 0x12 0x01 0x78.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(value, writer);
            }
        }

        /// <summary>
        /// A field missing from the wire keeps the incoming pair's key or value. If a string field
        /// is repeated, the last non-null occurrence wins.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<string, string> Read(global::System.Collections.Generic.KeyValuePair<string, string> pair, global::ProtoBuf.ProtoReader reader)
        {
            string key = pair.Key;
            string value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // ReadString consumes the length prefix and the bytes, so field 1 bytes 0x0A
                    // 0x02 0x61 0x62 set the key to "ab".
                    case 1: { var val = reader.ReadString(); if (val != null) key = val; } break;
                    // Unlike object values, a string is not merged. Two field 2 occurrences "a"
                    // then "b" simply leave "b".
                    case 2: { var val = reader.ReadString(); if (val != null) value = val; } break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<string, string>(key, value);
        }

        /// <summary>
        /// Encodes a string-keyed LocalizationData entry. A null key drops field 1, and a null
        /// value drops field 2, so a pair with both null writes no bytes at all.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<string, global::LocalizationData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            string key = pair.Key;
            if (key != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.ProtoWriter.WriteString(key, writer);
            }
            global::LocalizationData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a string-keyed LocalizationData entry. An empty entry with no fields returns the
        /// incoming pair's key and value as they were.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<string, global::LocalizationData> Read(global::System.Collections.Generic.KeyValuePair<string, global::LocalizationData> pair, global::ProtoBuf.ProtoReader reader)
        {
            string key = pair.Key;
            global::LocalizationData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: { var val = reader.ReadString(); if (val != null) key = val; } break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for LocalizationData, building on the
                            // value held so far.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<string, global::LocalizationData>(key, value);
        }

        /// <summary>
        /// Encodes a LureData entry with the two-field int-keyed layout, using tags 0x08 and 0x12.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::LureData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::LureData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a LureData entry. The order of fields on the wire does not matter, since each
        /// field number is handled in its own case.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::LureData> Read(global::System.Collections.Generic.KeyValuePair<int, global::LureData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::LureData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for LureData.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::LureData>(key, value);
        }

        /// <summary>
        /// Deundiff is the only ModeType with a wire value, which is 0. Any other ModeType throws
        /// on write.
        /// </summary>
        private static void Write(global::MapData.ModeType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The field header is emitted before the switch. An unmapped ModeType therefore throws
            // with that header already in the output.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                // Deundiff maps to 0, so it is written as 0x08 0x00.
                case global::MapData.ModeType.Deundiff: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }

        /// <summary>
        /// The wire value 0 reads as Deundiff. Any other number throws, so the writing side and
        /// this switch must stay in step.
        /// </summary>
        private static global::MapData.ModeType Read(global::MapData.ModeType value, global::ProtoBuf.ProtoReader reader)
        {
            // The initial value satisfies definite assignment, as in the other enum readers.
            global::MapData.ModeType result = default(global::MapData.ModeType);
            // Only the varint payload is read, and 0 is the only value the switch accepts.
            int key = reader.ReadInt32();
            switch (key)
            {
                case 0: result = global::MapData.ModeType.Deundiff; break;
                default: reader.ThrowEnumException(typeof(global::MapData.ModeType), key); break;
            }
            return result;
        }

        /// <summary>
        /// Encodes a MapRewardData entry. A null value leaves only the key bytes, for example 0x08
        /// 0x04 for key 4.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::MapRewardData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::MapRewardData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a MapRewardData entry, starting from the incoming key and value and replacing
        /// them with whatever fields 1 and 2 supply.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::MapRewardData> Read(global::System.Collections.Generic.KeyValuePair<int, global::MapRewardData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::MapRewardData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for MapRewardData.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::MapRewardData>(key, value);
        }

        /// <summary>
        /// Encodes a MapSettingsData entry. A key of 128 needs two varint bytes, 0x80 0x01, after
        /// the 0x08 tag.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::MapSettingsData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::MapSettingsData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a MapSettingsData entry. Repeated field 2 sub-messages are merged in order into
        /// one MapSettingsData.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::MapSettingsData> Read(global::System.Collections.Generic.KeyValuePair<int, global::MapSettingsData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::MapSettingsData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for MapSettingsData.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::MapSettingsData>(key, value);
        }

        /// <summary>
        /// Encodes a MapData entry. MapData is the type whose nested ModeType is mapped in this
        /// class, but this pair writer only frames the object and hands the body to the MapData
        /// overload.
        /// </summary>
        private static void Write(global::System.Collections.Generic.KeyValuePair<int, global::MapData> pair, global::ProtoBuf.ProtoWriter writer)
        {
            int key = pair.Key;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::MapData value = pair.Value;
            if (value != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Decodes a MapData entry with the int-keyed map-entry layout used throughout this class.
        /// </summary>
        private static global::System.Collections.Generic.KeyValuePair<int, global::MapData> Read(global::System.Collections.Generic.KeyValuePair<int, global::MapData> pair, global::ProtoBuf.ProtoReader reader)
        {
            int key = pair.Key;
            global::MapData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1: key = reader.ReadInt32(); break;
                    case 2:
                        {
                            var builder = value;
                            var token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Resolves to the Read overload for MapData, given the MapData merged
                            // so far.
                            var val = Read(builder, reader);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            if (val != null) value = val;
                        }
                        break;
                    default: reader.SkipField(); break;
                }
            }
            return new global::System.Collections.Generic.KeyValuePair<int, global::MapData>(key, value);
        }

        /// <summary>
        /// ExploreTheCave is the only MiniGameType that can be written, as 0. Any other value
        /// throws.
        /// </summary>
        private static void Write(global::MiniGameType value, global::ProtoBuf.ProtoWriter writer)
        {
            // The header is written before the switch, so an unmapped MiniGameType throws with
            // field 1's header already emitted.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            switch (value)
            {
                // ExploreTheCave maps to 0, giving the bytes 0x08 0x00.
                case global::MiniGameType.ExploreTheCave: global::ProtoBuf.ProtoWriter.WriteInt32(0, writer); break;
                default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, value); break;
            }
        }

        /// <summary>
        /// The wire value 0 reads as ExploreTheCave. Other numbers throw instead of falling back to
        /// the default.
        /// </summary>
        private static global::MiniGameType Read(global::MiniGameType value, global::ProtoBuf.ProtoReader reader)
        {
            // The initial value satisfies definite assignment; with the only accepted wire value
            // it is replaced by ExploreTheCave.
            global::MiniGameType result = default(global::MiniGameType);
            // Only the varint payload is read here, since the caller handles the field header.
            int key = reader.ReadInt32();
            switch (key)
            {
                case 0: result = global::MiniGameType.ExploreTheCave; break;
                default: reader.ThrowEnumException(typeof(global::MiniGameType), key); break;
            }
            return result;
        }

    }

}

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
