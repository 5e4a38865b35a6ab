/*
 * Converts dictionary entries and several enums to and from the protobuf wire format by hand, as
 * part of a TypeModel subclass. Each int-keyed entry is written as a small message. Field 1 holds
 * the key as a varint. Field 2, written only for a non-null value, holds the value as a
 * length-delimited sub-message produced by the Write or Read overload for that value type. Enum
 * members are mapped one by one to fixed numbers, and anything outside the map goes to the
 * writer's or reader's ThrowEnumException helper. Readers loop over field headers until none
 * remain, so fields may arrive in any order, may repeat (the last one wins), or may be unknown
 * (skipped), while missing fields keep the values of the pair passed in.
 */
using System;
using System.Collections.Generic;

using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data {
    public sealed partial class ProtobufSerializer : TypeModel {
        /// <summary>
        /// Encodes one MiniGameData entry as bare fields 1 and 2, with no framing of its own, so
        /// the enclosing field header and sub-item come from the caller. The entry (5, null)
        /// becomes just the bytes 08 05: header 1&lt;&lt;3|0 = 8, then 5.
        /// </summary>
        private static void Write(KeyValuePair<int, MiniGameData> pair, ProtoWriter writer) {
            int key = pair.Key;
            // The key is written first and unconditionally, so a key of 0 still appears on the
            // wire.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::MiniGameData value = pair.Value;
            // A null value is skipped entirely rather than written as an empty sub-message, so a
            // reader sees no field 2 and keeps whatever value it started with.
            if (value != null) {
                // WireType.String is the length-delimited wire type, so this header byte is 2<<3|2
                // = 0x12.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested value so its length prefix can be
                // written. The token returned here must be the one passed to EndSubItem, after the
                // nested Write has finished.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                // Overload resolution picks the MiniGameData writer here, not this pair writer,
                // because the argument is the value itself.
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Decodes one MiniGameData entry starting from the pair passed in, so fields absent from
        /// the data keep that pair's key and value. A default pair yields (0, null) when both
        /// fields are missing.
        /// </summary>
        private static KeyValuePair<int, MiniGameData> Read(KeyValuePair<int, MiniGameData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::MiniGameData value = pair.Value;
            int field;
            // ReadFieldHeader returns 0 once the current sub-item or stream has no more fields,
            // which ends the loop. Field order on the wire does not matter.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        // If field 1 appears twice, each read overwrites the last, so the final
                        // key wins.
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        // Opening the sub-item limits the nested reader to this value's bytes. The
                        // matching EndSubItem must run before the loop reads the next header.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current value is handed to the nested reader, so a second field 2
                        // passes in the object produced by the first one.
                        global::MiniGameData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // A null result does not clear a value that is already set, so an earlier
                        // or incoming value survives.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        // Unknown field numbers are skipped whatever their wire type, so extra
                        // fields in the data do not stop the entry from being read.
                        reader.SkipField();
                        break;
                }
            }
            // KeyValuePair cannot be changed in place, so the decoded key and value are returned
            // in a new pair.
            return new KeyValuePair<int, MiniGameData>(key, value);
        }
        /// <summary>
        /// Same entry layout as the other int-keyed pairs, for ModeSettingsData. A negative key
        /// such as -1 is written by WriteInt32 as a sign-extended varint, which takes ten bytes.
        /// </summary>
        private static void Write(KeyValuePair<int, ModeSettingsData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::ModeSettingsData value = pair.Value;
            // With a null settings value, only the key field is emitted.
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The nested ModeSettingsData bytes are length-prefixed between this StartSubItem
                // and the EndSubItem that follows.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads a ModeSettingsData entry field by field. Missing fields fall back to the incoming
        /// pair, and a repeated key field keeps the last value.
        /// </summary>
        private static KeyValuePair<int, ModeSettingsData> Read(KeyValuePair<int, ModeSettingsData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::ModeSettingsData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The existing value is passed down, so the nested reader receives the
                        // object from any earlier field 2.
                        global::ModeSettingsData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null result replaces the value being built.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        // Fields other than 1 and 2 are skipped, not rejected.
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, ModeSettingsData>(key, value);
        }

        /// <summary>
        /// Writes a NeedTypes value as field 1 with an explicit number for each member. Because the
        /// numbers are fixed here and not taken from the enum's own values, renaming a member or
        /// reordering the enum keeps old data readable. A new member needs a case here and in the
        /// matching Read, or writing it throws.
        /// </summary>
        private static void Write(NeedTypes value, ProtoWriter writer) {
            // The field header is written before the member is mapped to a number.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                // NONE maps to 0, the varint default, so it encodes as the single byte 00 after
                // the header.
                case NeedTypes.NONE:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case NeedTypes.Build:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case NeedTypes.LevelUp:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case NeedTypes.Potion:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                case NeedTypes.BringIndex:
                    ProtoWriter.WriteInt32(4, writer);
                    break;
                case NeedTypes.BringCountTypes:
                    ProtoWriter.WriteInt32(5, writer);
                    break;
                case NeedTypes.BringDefeat:
                    ProtoWriter.WriteInt32(6, writer);
                    break;
                case NeedTypes.AreaDefeat:
                    ProtoWriter.WriteInt32(7, writer);
                    break;
                default:
                    // Any value with no case, including an undefined cast such as (NeedTypes)99,
                    // is passed to ThrowEnumException instead of being written as a raw number.
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads only the value, not a header, so the caller must already have consumed the field
        /// header with ReadFieldHeader. The result starts at default(NeedTypes) and is set by the
        /// matching case.
        /// </summary>
        private static NeedTypes Read(NeedTypes value, ProtoReader reader) {
            NeedTypes result = default (NeedTypes);
            // The raw number is read as a signed 32-bit varint. For example, 4 maps to BringIndex
            // and 7 to AreaDefeat.
            int raw = reader.ReadInt32();
            switch (raw) {
                case 0:
                    result = NeedTypes.NONE;
                    break;
                case 1:
                    result = NeedTypes.Build;
                    break;
                case 2:
                    result = NeedTypes.LevelUp;
                    break;
                case 3:
                    result = NeedTypes.Potion;
                    break;
                case 4:
                    result = NeedTypes.BringIndex;
                    break;
                case 5:
                    result = NeedTypes.BringCountTypes;
                    break;
                case 6:
                    result = NeedTypes.BringDefeat;
                    break;
                case 7:
                    result = NeedTypes.AreaDefeat;
                    break;
                default:
                    // Any raw value outside 0 through 7, such as 8 or -1, is reported with the
                    // enum type and the raw number.
                    reader.ThrowEnumException(typeof (NeedTypes), raw);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Same key-then-optional-value layout, for NPCData entries. The entry (12, npc) becomes 08
        /// 0C 12, followed by the nested length and bytes.
        /// </summary>
        private static void Write(KeyValuePair<int, NPCData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::NPCData value = pair.Value;
            // When the NPC value is null, the entry carries only its key.
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Opens a length-delimited region for the nested NPCData. EndSubItem must receive
                // this same token.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes an NPCData entry. The incoming pair supplies defaults for any field that does
        /// not appear before the sub-item ends.
        /// </summary>
        private static KeyValuePair<int, NPCData> Read(KeyValuePair<int, NPCData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::NPCData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The nested NPCData reader is given the current value and its result is
                        // checked for null before use.
                        global::NPCData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        // Unknown fields inside the entry are consumed and ignored so the loop
                        // stays aligned on the next header.
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, NPCData>(key, value);
        }
        /// <summary>
        /// Writes RarityType as field 1 with a fixed number per member. Rare becomes the bytes 08
        /// 02, and Legendary becomes 08 03.
        /// </summary>
        private static void Write(RarityType value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case RarityType.Common:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case RarityType.Unusual:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case RarityType.Rare:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case RarityType.Legendary:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // A RarityType value outside the four listed members causes an enum exception
                    // instead of writing a number.
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }
        
        /// <summary>
        /// Maps a raw number already positioned after its header back to RarityType. For example, 3
        /// becomes Legendary, while 4 has no case.
        /// </summary>
        private static RarityType Read(RarityType value, ProtoReader reader) {
            RarityType result = default (RarityType);
            int raw = reader.ReadInt32();
            switch (raw) {
                case 0:
                    result = RarityType.Common;
                    break;
                case 1:
                    result = RarityType.Unusual;
                    break;
                case 2:
                    result = RarityType.Rare;
                    break;
                case 3:
                    result = RarityType.Legendary;
                    break;
                default:
                    // Raw values outside 0 through 3 are reported through the reader's enum
                    // exception together with the offending number.
                    reader.ThrowEnumException(typeof (RarityType), raw);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Same entry layout for PixelMonData: field 1 carries the key as a varint, and field 2
        /// carries the nested value only when it is non-null.
        /// </summary>
        private static void Write(KeyValuePair<int, PixelMonData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::PixelMonData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The nested PixelMonData payload is framed as a sub-item so the reader can bound
                // it by length.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a PixelMonData entry. The last key field wins, and a null nested result leaves
        /// the previous value in place.
        /// </summary>
        private static KeyValuePair<int, PixelMonData> Read(KeyValuePair<int, PixelMonData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::PixelMonData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing the current value lets a repeated field 2 reach the nested
                        // reader with the object already read.
                        global::PixelMonData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, PixelMonData>(key, value);
        }
        /// <summary>
        /// Same entry layout for SettingsData. Keys and values are written independently, so a zero
        /// key with a null value produces just 08 00.
        /// </summary>
        private static void Write(KeyValuePair<int, SettingsData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::SettingsData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The token from StartSubItem must be closed after the nested SettingsData is
                // written, or the length prefix is not completed.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a SettingsData entry starting from the given pair. An entry whose bytes are
        /// empty returns that pair unchanged.
        /// </summary>
        private static KeyValuePair<int, SettingsData> Read(KeyValuePair<int, SettingsData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::SettingsData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::SettingsData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null nested result replaces the value carried from the
                        // incoming pair.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, SettingsData>(key, value);
        }

        /// <summary>
        /// Writes PotionType as field 1 with fixed numbers. Mul becomes 08 02 and Value becomes 08
        /// 03.
        /// </summary>
        private static void Write(PotionType value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case PotionType.UserStats:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case PotionType.Add:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case PotionType.Mul:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                case PotionType.Value:
                    ProtoWriter.WriteInt32(3, writer);
                    break;
                default:
                    // Values that are not one of the four members go to ThrowEnumException instead
                    // of being written.
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a PotionType value whose header the caller has already consumed. For example, raw
        /// 0 gives UserStats and raw 1 gives Add.
        /// </summary>
        private static PotionType Read(PotionType value, ProtoReader reader) {
            PotionType result = default (PotionType);
            int raw = reader.ReadInt32();
            switch (raw) {
                case 0:
                    result = PotionType.UserStats;
                    break;
                case 1:
                    result = PotionType.Add;
                    break;
                case 2:
                    result = PotionType.Mul;
                    break;
                case 3:
                    result = PotionType.Value;
                    break;
                default:
                    // Any raw number other than 0 through 3 is passed to the enum exception helper
                    // along with the type.
                    reader.ThrowEnumException(typeof (PotionType), raw);
                    break;
            }
            return result;
        }
        /// <summary>
        /// Same entry layout for PotionData. The nested value is written only when it is present.
        /// </summary>
        private static void Write(KeyValuePair<int, PotionData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::PotionData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Frames the nested PotionData as a length-delimited sub-item. This call must be
                // paired with the EndSubItem below using the same token.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a PotionData entry. Absent fields keep the incoming pair's parts, and unknown
        /// fields are skipped.
        /// </summary>
        private static KeyValuePair<int, PotionData> Read(KeyValuePair<int, PotionData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::PotionData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current PotionData is handed to the nested reader, and the result is
                        // used only if it is non-null.
                        global::PotionData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, PotionData>(key, value);
        }
        /// <summary>
        /// Same entry layout for ShopData, with key field 1 always written and value field 2
        /// written when non-null.
        /// </summary>
        private static void Write(KeyValuePair<int, ShopData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::ShopData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Length-prefixes the nested ShopData between StartSubItem and EndSubItem.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a ShopData entry from fields 1 and 2 in any order, stopping when ReadFieldHeader
        /// reports no more fields.
        /// </summary>
        private static KeyValuePair<int, ShopData> Read(KeyValuePair<int, ShopData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::ShopData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::ShopData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // A null ShopData result does not overwrite a value that is already set.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, ShopData>(key, value);
        }
        /// <summary>
        /// Same entry layout for TrainerData.
        /// </summary>
        private static void Write(KeyValuePair<int, TrainerData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::TrainerData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The nested TrainerData is written inside its own sub-item so its length precedes
                // its bytes.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a TrainerData entry, keeping the incoming pair's key or value for any field that
        /// is missing.
        /// </summary>
        private static KeyValuePair<int, TrainerData> Read(KeyValuePair<int, TrainerData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::TrainerData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::TrainerData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // The value is replaced only by a non-null nested result.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, TrainerData>(key, value);
        }
        /// <summary>
        /// Writes a money entry. The enum key is mapped inline to fixed numbers as field 1, and the
        /// int amount is always written as field 2, since an int has no null case. For example,
        /// (Coin, 250) encodes as 08 01 10 FA 01.
        /// </summary>
        private static void Write(KeyValuePair<MoneyType, int> pair, ProtoWriter writer) {
            MoneyType key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (key) {
                case MoneyType.None:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case MoneyType.Coin:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case MoneyType.MiniGameCoin:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    // A MoneyType with no case goes to ThrowEnumException after its field header
                    // has been written.
                    ProtoWriter.ThrowEnumException(writer, key);
                    break;
            }
            int amount = pair.Value;
            // The varint header for field 2 is 2<<3|0 = 0x10. The amount 250 needs two varint
            // bytes: the low seven bits with the continue bit set give FA, and 250>>7 gives 01.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(amount, writer);
        }
        
        /// <summary>
        /// Decodes a money entry starting from the incoming pair. The key changes only when field 1
        /// is present and maps to a known member, and the amount changes only when field 2 is
        /// present.
        /// </summary>
        private static KeyValuePair<MoneyType, int> Read(KeyValuePair<MoneyType, int> pair, ProtoReader reader) {
            MoneyType parsed = default (MoneyType);
            MoneyType key = pair.Key;
            int amount = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                    {
                        // Raw numbers 0, 1 and 2 map to None, Coin and MiniGameCoin.
                        int raw = reader.ReadInt32();
                        switch (raw) {
                            case 0:
                                parsed = MoneyType.None;
                                break;
                            case 1:
                                parsed = MoneyType.Coin;
                                break;
                            case 2:
                                parsed = MoneyType.MiniGameCoin;
                                break;
                            default:
                                // Any other raw number, such as 3, is reported through the
                                // reader's enum exception.
                                reader.ThrowEnumException(typeof (MoneyType), raw);
                                break;
                        }
                        // The mapped member is copied into the key only after the switch, so the
                        // key always comes from the current field 1.
                        key = parsed;
                    }
                        break;
                    case 2:
                        // The amount is a signed 32-bit varint, so negative amounts round-trip as
                        // well.
                        amount = reader.ReadInt32();
                        break;
                    default:
                        // Unrecognised fields inside the money entry are skipped.
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<MoneyType, int>(key, amount);
        }

        /// <summary>
        /// Same int-keyed entry layout for UserArtikul values.
        /// </summary>
        private static void Write(KeyValuePair<int, UserArtikul> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::UserArtikul value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Frames the nested UserArtikul so the reader can find where it ends.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a UserArtikul entry using the same field loop. The last key wins, and a null
        /// nested result does not replace the value.
        /// </summary>
        private static KeyValuePair<int, UserArtikul> Read(KeyValuePair<int, UserArtikul> pair, ProtoReader reader) {
            int key = pair.Key;
            global::UserArtikul value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The current UserArtikul is passed in, so a repeated field 2 sees the
                        // object read before it.
                        global::UserArtikul read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, UserArtikul>(key, value);
        }
        /// <summary>
        /// Same entry layout for UserLureData, with the value field omitted when the value is null.
        /// </summary>
        private static void Write(KeyValuePair<int, UserLureData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::UserLureData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem wrap the nested UserLureData so it is written with a
                // length prefix.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a UserLureData entry starting from the incoming pair's key and value.
        /// </summary>
        private static KeyValuePair<int, UserLureData> Read(KeyValuePair<int, UserLureData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::UserLureData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::UserLureData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null nested result replaces the lure value.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, UserLureData>(key, value);
        }
        /// <summary>
        /// Same entry layout for UserPatchesData.
        /// </summary>
        private static void Write(KeyValuePair<int, UserPatchesData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::UserPatchesData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The nested UserPatchesData is length-delimited by this sub-item pair.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a UserPatchesData entry. Missing fields keep the incoming values, and unknown
        /// fields are skipped.
        /// </summary>
        private static KeyValuePair<int, UserPatchesData> Read(KeyValuePair<int, UserPatchesData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::UserPatchesData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::UserPatchesData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // A null result from the nested reader leaves the current patches value as
                        // it was.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, UserPatchesData>(key, value);
        }
        /// <summary>
        /// Same entry layout for UserPaymentsData.
        /// </summary>
        private static void Write(KeyValuePair<int, UserPaymentsData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::UserPaymentsData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // Brackets the nested UserPaymentsData with a sub-item token so its length can be
                // written.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a UserPaymentsData entry field by field until the sub-item ends.
        /// </summary>
        private static KeyValuePair<int, UserPaymentsData> Read(KeyValuePair<int, UserPaymentsData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::UserPaymentsData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        global::UserPaymentsData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        // Only a non-null nested payments result is kept.
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, UserPaymentsData>(key, value);
        }
        /// <summary>
        /// Same entry layout for UserData, with key field 1 and optional value field 2.
        /// </summary>
        private static void Write(KeyValuePair<int, UserData> pair, ProtoWriter writer) {
            int key = pair.Key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            global::UserData value = pair.Value;
            if (value != null) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // The nested UserData is written inside its own length-delimited sub-item.
                SubItemToken token = ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        
        /// <summary>
        /// Decodes a UserData entry. The last key field wins, and a null nested result keeps the
        /// prior value.
        /// </summary>
        private static KeyValuePair<int, UserData> Read(KeyValuePair<int, UserData> pair, ProtoReader reader) {
            int key = pair.Key;
            global::UserData value = pair.Value;
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        key = reader.ReadInt32();
                        break;
                    case 2:
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // The existing UserData is handed to the nested reader along with the
                        // stream.
                        global::UserData read = Read(value, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (read != null) {
                            value = read;
                        }
                    }
                        break;
                    default:
                        reader.SkipField();
                        break;
                }
            }
            return new KeyValuePair<int, UserData>(key, value);
        }

        /// <summary>
        /// Writes SkillId as field 1 with fixed numbers. NegativeAreaAttack becomes 08 02.
        /// </summary>
        private static void Write(SkillId value, ProtoWriter writer) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch (value) {
                case SkillId.None:
                    ProtoWriter.WriteInt32(0, writer);
                    break;
                case SkillId.NoAttack:
                    ProtoWriter.WriteInt32(1, writer);
                    break;
                case SkillId.NegativeAreaAttack:
                    ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    // Any SkillId outside the three listed members goes to ThrowEnumException.
                    ProtoWriter.ThrowEnumException(writer, value);
                    break;
            }
        }

        /// <summary>
        /// Reads a SkillId value whose header the caller has already consumed. For example, raw 1
        /// gives NoAttack.
        /// </summary>
        private static SkillId Read(SkillId value, ProtoReader reader) {
            SkillId result = default (SkillId);
            int raw = reader.ReadInt32();
            switch (raw) {
                case 0:
                    result = SkillId.None;
                    break;
                case 1:
                    result = SkillId.NoAttack;
                    break;
                case 2:
                    result = SkillId.NegativeAreaAttack;
                    break;
                default:
                    // Raw numbers other than 0, 1 and 2 are reported with the enum type and the
                    // raw value.
                    reader.ThrowEnumException(typeof (SkillId), raw);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Answers the TypeModel base's key lookup from knownTypes. Any type not found there yields
        /// -1.
        /// </summary>
        protected override int GetKeyImpl(System.Type type) {
            int key;
            if (knownTypes.TryGetValue(type, out key)) {
                return key;
            }
            return -1;
        }
        /// <summary>
        /// Returning false tells the TypeModel base not to include DateTime kind information when
        /// serializing DateTime values.
        /// </summary>
        protected override bool SerializeDateTimeKind() {
            return false;
        }
    }
}
