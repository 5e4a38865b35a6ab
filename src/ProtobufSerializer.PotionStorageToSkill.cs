/*
 * Encodes potion storage, settings, shop, shop storage, skill and trainer records into the
 * protobuf wire format with protobuf-net's ProtoWriter, and rebuilds potion storage, settings,
 * shop, shop storage and skill records with ProtoReader. All of these are static Write and Read
 * overloads on this TypeModel subclass, and the compiler picks one by the argument's type. Storage
 * records send their int-keyed dictionaries as repeated nested entries under field 1, and shop and
 * skill records nest their NeedData lists the same way. So these overloads call the KeyValuePair
 * and NeedData overloads, with StartSubItem and EndSubItem around each nested message. Every Read
 * overload here loops on ReadFieldHeader until it returns 0, creates and registers its target on
 * the first field it sees (or at the end if there were none), assigns known fields and skips
 * unknown ones. The field number and wire type in each Write must match the case that reads it, or
 * the data is misread.
 */
namespace engine.data
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;

    public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
    {
        #region PotionStorageData
        /// <summary>
        /// Writes each dictionary entry as its own length-delimited field 1 message, in the
        /// dictionary's enumeration order. A null Data and an empty Data both write no bytes, so a
        /// reader cannot tell the two apart.
        /// </summary>
        private static void Write(global::PotionStorageData obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Collections.Generic.Dictionary<int, global::PotionData> dictionary;
            if ((dictionary = obj.Data) != null)
                foreach (global::System.Collections.Generic.KeyValuePair<int, global::PotionData> pair in dictionary)
                {
                    // WireType.String marks a length-delimited field. The nested entry bytes are
                    // framed by the sub-item token taken on the next lines.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token;
                    // The entry is a KeyValuePair struct, so null is passed as the instance. The
                    // returned token must go to EndSubItem so that the length prefix for this
                    // entry gets completed.
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    // Resolves to the KeyValuePair<int, PotionData> overload, which writes the key
                    // and value fields inside this entry's frame.
                    Write(pair, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
        }
        /// <summary>
        /// Merges into obj when the caller supplies one, and otherwise builds a new instance. On
        /// every path it returns a non-null object, even for a message with no fields at all.
        /// </summary>
        private static global::PotionStorageData Read(global::PotionStorageData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message, either the stream end
            // or the bound set by an enclosing sub-item, and that ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            // Creates the instance only once a field arrives. NoteObject registers
                            // it with the reader, which protobuf-net uses for its object tracking,
                            // before any of its members are filled.
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::PotionStorageData(), reader);
                        }
                        global::System.Collections.Generic.Dictionary<int, global::PotionData> dictionary;
                        global::System.Collections.Generic.Dictionary<int, global::PotionData> oldDictionary;
                        dictionary = obj.Data;
                        // Keeps the reference the object had before reading, so the code can later
                        // tell whether a new dictionary was made and must be stored back.
                        oldDictionary = dictionary;
                        if (dictionary == null)
                        {
                            dictionary = new global::System.Collections.Generic.Dictionary<int, global::PotionData>();
                        }
                        int fieldNumber;
                        // Saves the current field number so the inner loop keeps consuming entries
                        // only while the next header repeats that number. An entry with the same
                        // number that comes later, after other fields, re-enters this case and is
                        // appended too.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token;
                            // StartSubItem reads the length prefix and limits the reader to that
                            // one entry. EndSubItem then moves past it, so Read cannot run into
                            // the next field.
                            token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::System.Collections.Generic.KeyValuePair<int, global::PotionData> pair;
                            // Starts from a default pair, so each entry is built only from its own
                            // bytes.
                            pair = Read(default(global::System.Collections.Generic.KeyValuePair<int, global::PotionData>), reader);
                            // The entry is then added through ICollection.Add, which on a
                            // Dictionary throws ArgumentException for a key already present. So a
                            // stream that repeats key 3, or a key already in a supplied Data,
                            // fails instead of overwriting.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::PotionData>>)dictionary).Add(pair);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Example: if obj.Data was null, oldDictionary is null and dictionary is
                        // new, so the two differ and the new one is assigned. If Data already
                        // existed, both refer to the same object, the expression yields null, and
                        // the setter is never called.
                        if ((oldDictionary = (oldDictionary == dictionary ? null : dictionary)) != null)
                        {
                            obj.Data = oldDictionary;
                        }
                        continue;
                    // Unknown field numbers are skipped by wire type, so data with extra fields
                    // still loads.
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::PotionStorageData(), reader);
                        }
                        reader.SkipField();
                        continue;
                }
            // Reached when the message held no fields. The empty object is still registered and
            // returned.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::PotionStorageData(), reader);
            }
            return obj;
        }
        #endregion
        #region SettingsData
        /// <summary>
        /// Rejects any subclass of SettingsData, then writes all 18 int fields as plain varints,
        /// zeros included. As standard protobuf int32 encoding does, a negative value takes ten
        /// bytes, while 0 to 127 take one.
        /// </summary>
        private static void Write(global::SettingsData obj, ProtoBuf.ProtoWriter writer)
        {
            if ((((object)obj).GetType() != typeof(global::SettingsData)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::SettingsData), ((object)obj).GetType());
            }
            int value;
            value = obj.StartBonusID;
            // Field 1 with Variant gives the tag byte (1 << 3) | 0 = 0x08. A StartBonusID of 5 is
            // then the two bytes 08 05.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.SpawnMonsBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.CubesCntForAds;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.BotPixelMonBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.TrainerBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.FightBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.SpawnMonsSmallBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.TrainerSmallBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.CubesCntForAdPoint;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.SpawnMonsTrashBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.FirstSpawnMonsBonusID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            // Field 12 gives the tag (12 << 3) = 96, which still fits in one byte. Fields 1
            // through 15 all have one-byte tags here.
            value = obj.PixelmonsCnt;
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.LureBonusForADS;
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.ShopBonusForADS;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.BankBonusForADS;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            // From field 16 on, the tag (16 << 3) = 128 no longer fits in seven bits and takes two
            // bytes, 80 01. Fields 16, 17 and 18 each cost one extra byte.
            value = obj.FirstCatchPokemonByType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.OtherCatchPokemonByType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.WinCountInPVP;
            ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
        }
        /// <summary>
        /// Fields may arrive in any order. If a field number repeats, the later value overwrites
        /// the earlier one. A field absent from the stream keeps whatever value the object already
        /// had or was constructed with.
        /// </summary>
        private static global::SettingsData Read(global::SettingsData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        // ReadInt32 decodes the plain varint that Write produced. A ten-byte
                        // negative value comes back as the same negative int.
                        obj.StartBonusID = reader.ReadInt32();
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.SpawnMonsBonusID = reader.ReadInt32();
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.CubesCntForAds = reader.ReadInt32();
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.BotPixelMonBonusID = reader.ReadInt32();
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.TrainerBonusID = reader.ReadInt32();
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.FightBonusID = reader.ReadInt32();
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.SpawnMonsSmallBonusID = reader.ReadInt32();
                        continue;
                    case 8:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.TrainerSmallBonusID = reader.ReadInt32();
                        continue;
                    case 9:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.CubesCntForAdPoint = reader.ReadInt32();
                        continue;
                    case 10:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.SpawnMonsTrashBonusID = reader.ReadInt32();
                        continue;
                    case 11:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.FirstSpawnMonsBonusID = reader.ReadInt32();
                        continue;
                    case 12:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.PixelmonsCnt = reader.ReadInt32();
                        continue;
                    case 13:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.LureBonusForADS = reader.ReadInt32();
                        continue;
                    case 14:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.ShopBonusForADS = reader.ReadInt32();
                        continue;
                    case 15:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.BankBonusForADS = reader.ReadInt32();
                        continue;
                    case 16:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.FirstCatchPokemonByType = reader.ReadInt32();
                        continue;
                    case 17:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.OtherCatchPokemonByType = reader.ReadInt32();
                        continue;
                    case 18:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        obj.WinCountInPVP = reader.ReadInt32();
                        continue;
                    // Skips unknown fields, as the storage reader does, so fields added later do
                    // not break older readers.
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
                        }
                        reader.SkipField();
                        continue;
                }
            // An empty message still yields a constructed SettingsData instead of null.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::SettingsData(), reader);
            }
            return obj;
        }
        #endregion
        #region ShopData
        /// <summary>
        /// Enforces the exact runtime type, writes six ints as varints, then the enum, the nested
        /// need list and two optional strings. The ints are always written, even when they are
        /// zero.
        /// </summary>
        private static void Write(global::ShopData obj, ProtoBuf.ProtoWriter writer)
        {
            if ((((object)obj).GetType() != typeof(global::ShopData)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ShopData), ((object)obj).GetType());
            }
            // moneyType is written as its underlying int value, not its name. Reordering or
            // renumbering MoneyType members changes how stored bytes decode.
            global::MoneyType moneyType;
            int value;
            value = obj.artikulId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.count;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            moneyType = obj.moneyType;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            // Only Money, Xp and Cube are written. Any other MoneyType value, such as an int cast
            // to the enum, goes to ThrowEnumException.
            switch (moneyType)
            {
                case global::MoneyType.Money:
                    ProtoBuf.ProtoWriter.WriteInt32((int)global::MoneyType.Money, writer);
                    break;
                case global::MoneyType.Xp:
                    ProtoBuf.ProtoWriter.WriteInt32((int)global::MoneyType.Xp, writer);
                    break;
                case global::MoneyType.Cube:
                    ProtoBuf.ProtoWriter.WriteInt32((int)global::MoneyType.Cube, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, moneyType);
                    break;
            }
            value = obj.cost;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.blockNumber;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            value = obj.sort;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(value, writer);
            // Each NeedData becomes its own field 7 message. A null list and an empty list both
            // write nothing.
            global::System.Collections.Generic.List<global::NeedData> needs;
            if ((needs = obj.needs) != null)
                foreach (global::NeedData need in needs)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token;
                    // Unlike the dictionary entries, the element itself is passed as the instance
                    // to StartSubItem.
                    token = ProtoBuf.ProtoWriter.StartSubItem(need, writer);
                    // Resolves to the NeedData overload, which writes the element's fields inside
                    // this frame.
                    Write(need, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            string text;
            // Only null strings are skipped. An empty title is still written as field 8 with a
            // zero length prefix.
            if ((text = obj.title) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            if ((text = obj.icon) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        /// <summary>
        /// Builds a new ShopData or merges into the one supplied, using the same loop as the other
        /// readers.
        /// </summary>
        private static global::ShopData Read(global::ShopData obj, ProtoBuf.ProtoReader reader)
        {
            // Declared outside the loop so each case 3 can reuse it. It is overwritten before
            // every assignment to obj.moneyType on the matched paths.
            global::MoneyType moneyType = default(global::MoneyType);
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        obj.artikulId = reader.ReadInt32();
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        obj.count = reader.ReadInt32();
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        int rawMoneyType;
                        // Maps the raw int back to one of the three known members. A value written
                        // by a MoneyType with other members goes to ThrowEnumException.
                        switch (rawMoneyType = reader.ReadInt32())
                        {
                            case (int)global::MoneyType.Money:
                                moneyType = global::MoneyType.Money;
                                break;
                            case (int)global::MoneyType.Xp:
                                moneyType = global::MoneyType.Xp;
                                break;
                            case (int)global::MoneyType.Cube:
                                moneyType = global::MoneyType.Cube;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::MoneyType), rawMoneyType);
                                break;
                        }
                        obj.moneyType = moneyType;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        obj.cost = reader.ReadInt32();
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        obj.blockNumber = reader.ReadInt32();
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        obj.sort = reader.ReadInt32();
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        global::System.Collections.Generic.List<global::NeedData> needs;
                        global::System.Collections.Generic.List<global::NeedData> oldNeeds;
                        // Works on the existing list when there is one, so merging into a ShopData
                        // that already has needs appends to them rather than replacing them.
                        needs = obj.needs;
                        oldNeeds = needs;
                        if (needs == null)
                        {
                            needs = new global::System.Collections.Generic.List<global::NeedData>();
                        }
                        int fieldNumber;
                        // The do/while below drains consecutive field 7 headers in one pass. A
                        // later field 7 separated by other fields re-enters this case and appends
                        // again.
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token;
                            token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::NeedData need;
                            // Each element starts from a default NeedData, so it is read fresh
                            // rather than merged into an earlier element.
                            need = Read(default(global::NeedData), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            needs.Add(need);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Stores the list back only if it was created here because obj.needs was
                        // null. An existing list was filled in place, so the setter is skipped.
                        if ((oldNeeds = (oldNeeds == needs ? null : needs)) != null)
                        {
                            obj.needs = oldNeeds;
                        }
                        continue;
                    case 8:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        global::System.String text;
                        // The null check leaves title unchanged if ReadString yields null.
                        if ((text = reader.ReadString()) != null)
                        {
                            obj.title = text;
                        }
                        continue;
                    case 9:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        // Reuses text, declared in case 8, because all switch sections share one
                        // scope. It is assigned here before it is read.
                        if ((text = reader.ReadString()) != null)
                        {
                            obj.icon = text;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
                        }
                        reader.SkipField();
                        continue;
                }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopData(), reader);
            }
            return obj;
        }
        #endregion
        #region ShopStorageData
        /// <summary>
        /// Same layout as the potion storage writer: each int-to-ShopData entry is a field 1
        /// message written by the KeyValuePair overload. Null and empty dictionaries both produce
        /// no bytes.
        /// </summary>
        private static void Write(global::ShopStorageData obj, ProtoBuf.ProtoWriter writer)
        {
            global::System.Collections.Generic.Dictionary<int, global::ShopData> dictionary;
            if ((dictionary = obj.Data) != null)
                foreach (global::System.Collections.Generic.KeyValuePair<int, global::ShopData> pair in dictionary)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token;
                    token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(pair, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
        }
        /// <summary>
        /// Mirrors the potion storage reader: entries are appended to the existing Data or to a new
        /// dictionary that is then assigned.
        /// </summary>
        private static global::ShopStorageData Read(global::ShopStorageData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopStorageData(), reader);
                        }
                        global::System.Collections.Generic.Dictionary<int, global::ShopData> dictionary;
                        global::System.Collections.Generic.Dictionary<int, global::ShopData> oldDictionary;
                        dictionary = obj.Data;
                        oldDictionary = dictionary;
                        if (dictionary == null)
                        {
                            dictionary = new global::System.Collections.Generic.Dictionary<int, global::ShopData>();
                        }
                        int fieldNumber;
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token;
                            // Limits the reader to one entry's bytes. The KeyValuePair overload
                            // reads the key and the nested ShopData within that bound.
                            token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::System.Collections.Generic.KeyValuePair<int, global::ShopData> pair;
                            pair = Read(default(global::System.Collections.Generic.KeyValuePair<int, global::ShopData>), reader);
                            // Adding through ICollection.Add throws ArgumentException on a
                            // repeated key instead of replacing the earlier ShopData.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::ShopData>>)dictionary).Add(pair);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Assigns Data only when the dictionary was created here. For example, a
                        // Data that was null becomes the new dictionary, and an existing one keeps
                        // its reference.
                        if ((oldDictionary = (oldDictionary == dictionary ? null : dictionary)) != null)
                        {
                            obj.Data = oldDictionary;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopStorageData(), reader);
                        }
                        reader.SkipField();
                        continue;
                }
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::ShopStorageData(), reader);
            }
            return obj;
        }
        #endregion
        #region SkillData
        /// <summary>
        /// Unlike the settings writer, this omits zero numbers and null strings. Ints use zigzag
        /// SignedVariant, so small negative values stay short.
        /// </summary>
        private static void Write(global::SkillData obj, ProtoBuf.ProtoWriter writer)
        {
            int intValue;
            intValue = obj.intValSum;
            // A zero value is not written. On read, the field then keeps whatever the constructor
            // sets, so a zero round-trips as that constructor value.
            if (intValue != default(int))
            {
                // Zigzag maps n to (n << 1) ^ (n >> 31). For example, -3 becomes 5 and 3 becomes
                // 6, each one byte, where a plain varint would spend ten bytes on -3.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
            }
            intValue = obj.intValMult;
            if (intValue != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.SignedVariant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
            }
            global::System.Single floatValue;
            floatValue = obj.floatValSum;
            // Both 0.0f and -0.0f compare equal to zero and are skipped. NaN never equals zero, so
            // it is written.
            if (floatValue != default(global::System.Single))
            {
                // Fixed32 stores the float as exactly four bytes, whatever its value.
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(floatValue, writer);
            }
            floatValue = obj.floatValMult;
            if (floatValue != default(global::System.Single))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(floatValue, writer);
            }
            global::System.String text;
            // Null strVal is omitted. An empty string is written as a zero-length field 5.
            if ((text = obj.strVal) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            global::System.Collections.Generic.List<global::NeedData> needs;
            // Each need is a field 6 message, framed the same way as in the shop writer.
            if ((needs = obj.needs) != null)
                foreach (global::NeedData need in needs)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token;
                    token = ProtoBuf.ProtoWriter.StartSubItem(need, writer);
                    Write(need, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            // title is field 7 here but field 8 in ShopData, so each type's field numbers are
            // independent.
            if ((text = obj.title) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
        }
        /// <summary>
        /// Reads the fields that the SkillData writer emits. Fields absent from the stream,
        /// including zeros that the writer skipped, keep their current values.
        /// </summary>
        private static global::SkillData Read(global::SkillData obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        // Hint tells the reader to decode the next int as zigzag. Without it, the
                        // 5 written for -3 would read back as 5.
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        obj.intValSum = reader.ReadInt32();
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        reader.Hint(ProtoBuf.WireType.SignedVariant);
                        obj.intValMult = reader.ReadInt32();
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        // ReadSingle reads the four fixed bytes that WriteSingle produced for
                        // field 3.
                        obj.floatValSum = reader.ReadSingle();
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        obj.floatValMult = reader.ReadSingle();
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        global::System.String text;
                        // text is declared in this section and is reused by case 7, since switch
                        // sections share one scope.
                        if ((text = reader.ReadString()) != null)
                        {
                            obj.strVal = text;
                        }
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        global::System.Collections.Generic.List<global::NeedData> needs;
                        global::System.Collections.Generic.List<global::NeedData> oldNeeds;
                        needs = obj.needs;
                        oldNeeds = needs;
                        if (needs == null)
                        {
                            needs = new global::System.Collections.Generic.List<global::NeedData>();
                        }
                        int fieldNumber;
                        fieldNumber = reader.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token;
                            token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            global::NeedData need;
                            // A default NeedData is passed so each element is read as a new value,
                            // then appended to obj.needs or to a newly created list.
                            need = Read(default(global::NeedData), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            needs.Add(need);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Same store-back rule as the other repeated fields: a list created here
                        // is assigned, and an existing list was extended in place.
                        if ((oldNeeds = (oldNeeds == needs ? null : needs)) != null)
                        {
                            obj.needs = oldNeeds;
                        }
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        if ((text = reader.ReadString()) != null)
                        {
                            obj.title = text;
                        }
                        continue;
                    default:
                        if (obj == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
                        }
                        reader.SkipField();
                        continue;
                }
            // An empty message, such as a SkillData whose fields were all zero or null when
            // written, still yields a constructed instance.
            if (obj == null)
            {
                ProtoBuf.ProtoReader.NoteObject(obj = new global::SkillData(), reader);
            }
            return obj;
        }
        #endregion
        #region TrainerData
        /// <summary>
        /// Rejects subclasses, then writes only the non-default fields. A zero id, null strings and
        /// a zero lifeTimeOnMap are all omitted.
        /// </summary>
        private static void Write(global::TrainerData obj, ProtoBuf.ProtoWriter writer)
        {
            if ((((object)obj).GetType() != typeof(global::TrainerData)))
            {
                global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::TrainerData), ((object)obj).GetType());
            }
            int intValue;
            intValue = obj.id;
            // id uses a plain varint, not zigzag, so a negative id would take ten bytes, while ids
            // 1 to 127 take one.
            if (intValue != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(intValue, writer);
            }
            global::System.String text;
            // prefabName is field 2 and title is field 3, each written only when non-null. An
            // empty string is still written.
            if ((text = obj.prefabName) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            if ((text = obj.title) != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(text, writer);
            }
            global::System.Single floatValue;
            floatValue = obj.lifeTimeOnMap;
            // As in the skill writer, 0.0f and -0.0f are skipped, and any other value, NaN
            // included, is written as four fixed bytes in field 4.
            if (floatValue != default(global::System.Single))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
                ProtoBuf.ProtoWriter.WriteSingle(floatValue, writer);
            }
        }
        #endregion
    }
}
