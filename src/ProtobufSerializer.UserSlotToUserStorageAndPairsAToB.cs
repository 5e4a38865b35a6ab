/*
 * Converts a set of game data types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter, through static Read and Write overloads that are picked by argument
 * type. Each message reader loops over field headers until the reader reports the end, switches on
 * the field number, creates its target object lazily and skips unknown fields. Each message writer
 * emits its fields in ascending number. Dictionaries are stored as repeated field-1 entries. Each
 * entry is a key/value pair whose overload calls the value type's own overload inside a
 * StartSubItem/EndSubItem frame. Enum overloads map each named member to a fixed integer and throw
 * on any other value.
 */
#pragma warning disable CS0162
#pragma warning disable CS0219
#pragma warning disable CS1591

namespace engine.data
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Fills obj from the current message and returns it, or builds a new UserSettingsData when
        /// obj is null. The result is never null, because the block after the loop creates an
        /// instance even for a message with no fields. Fields 1, 2, 3, 5 and 6 are booleans, 7 is
        /// an int and 4 is a repeated int list. When a scalar field appears twice, the last value
        /// wins, while list items accumulate.
        /// </summary>
        private static global::UserSettingsData Read(global::UserSettingsData obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message or of
            // the enclosing sub-item, and that 0 ends the loop. The wire type it reads stays on
            // the reader for the value read that follows.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        // The instance is built the first time any field arrives. An object passed
                        // in by the caller is filled in place, so its fields that are absent from
                        // the stream keep their values. NoteObject is given the new instance
                        // before any of its fields are set.
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData, reader);
                            obj = userSettingsData;
                        }
                        // ReadBoolean decodes the varint that follows the header, and the result
                        // replaces whatever the field held.
                        bool flag = reader.ReadBoolean();
                        obj.activeAR = flag;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData2 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData2, reader);
                            obj = userSettingsData2;
                        }
                        bool flag2 = reader.ReadBoolean();
                        obj.firstInitSpawn = flag2;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData3 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData3, reader);
                            obj = userSettingsData3;
                        }
                        bool flag3 = reader.ReadBoolean();
                        obj.notifInitSpawn = flag3;
                        continue;
                    case 4:
                    {
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData4 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData4, reader);
                            obj = userSettingsData4;
                        }
                        // The property is read first and kept in list2, so the code can tell
                        // afterwards whether a list had to be created. An existing list is
                        // appended to in place, and a null one is replaced by a fresh list.
                        System.Collections.Generic.List<int> list = obj.savedPixelmonDeck;
                        System.Collections.Generic.List<int> list2 = list;
                        if (list == null)
                        {
                            list = new System.Collections.Generic.List<int>();
                        }
                        // WireType.String here means the packed form: one length-delimited block
                        // of back-to-back varints, read until HasSubValue reports that the block
                        // is used up. StartSubItem and EndSubItem bound the reader to that block's
                        // length and then return it to the enclosing message.
                        if (reader.WireType == ProtoBuf.WireType.String)
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            {
                                list.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            // In the unpacked form each element carries its own header. The first
                            // header has already been consumed, so the do-while reads one value
                            // before it tests. TryReadFieldHeader consumes the next header only
                            // when it has the same field number and leaves any other field for the
                            // outer switch. Example: headers 4, 4, 4, 5 give three list adds, and
                            // then field 5 is handled by its case.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                list.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        // If list2 still equals list, the existing list was filled in place and no
                        // assignment is needed. Otherwise the newly created list is stored.
                        // Example: an object that already holds [3] and receives packed 5 and 7
                        // ends with [3, 5, 7], not [5, 7].
                        list2 = ((list2 == list) ? null : list);
                        if (list2 != null)
                        {
                            obj.savedPixelmonDeck = list2;
                        }
                        continue;
                    }
                    case 5:
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData5 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData5, reader);
                            obj = userSettingsData5;
                        }
                        bool flag4 = reader.ReadBoolean();
                        obj.musicOn = flag4;
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData6 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData6, reader);
                            obj = userSettingsData6;
                        }
                        bool flag5 = reader.ReadBoolean();
                        obj.soundOn = flag5;
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData7 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData7, reader);
                            obj = userSettingsData7;
                        }
                        int num2 = reader.ReadInt32();
                        obj.screenshotCounter = num2;
                        continue;
                    // Unknown field numbers are skipped with SkipField, so a message carrying
                    // extra fields still loads. The instance is created first anyway, so a message
                    // with only unknown fields yields a default object rather than null.
                    default:
                        if (obj == null)
                        {
                            global::UserSettingsData userSettingsData8 = new global::UserSettingsData();
                            ProtoBuf.ProtoReader.NoteObject(userSettingsData8, reader);
                            obj = userSettingsData8;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            // Reached only when no object was passed in and the loop never created one, that is,
            // when the message held no fields. A fresh default instance is returned in that case.
            if (obj == null)
            {
                global::UserSettingsData userSettingsData9 = new global::UserSettingsData();
                ProtoBuf.ProtoReader.NoteObject(userSettingsData9, reader);
                obj = userSettingsData9;
            }
            return obj;
        }
    
        /// <summary>
        /// Writes the five slot fields as varints with numbers 1 to 5, the same numbers the
        /// UserSlotData reader switches on. A field equal to 0 or false is omitted. Because the
        /// reader leaves absent fields as the instance already holds them, an omitted value reads
        /// back as whatever a new UserSlotData starts with. obj must not be null, since its fields
        /// are read without a check.
        /// </summary>
        private static void Write(global::UserSlotData obj, ProtoBuf.ProtoWriter writer)
        {
            int userArtikulid = obj.userArtikulid;
            // Example: userArtikulid 0 and artikulid 12 produce no field-1 bytes at all, followed
            // by a field-2 header and the varint 12.
            if (userArtikulid != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(userArtikulid, writer);
            }
            int artikulid = obj.artikulid;
            if (artikulid != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(artikulid, writer);
            }
            bool isActive = obj.isActive;
            // Only true is written, because false is the omitted default.
            if (isActive)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isActive, writer);
            }
            int ammoInClip = obj.ammoInClip;
            if (ammoInClip != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(ammoInClip, writer);
            }
            int totalAmmoCount = obj.totalAmmoCount;
            if (totalAmmoCount != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(totalAmmoCount, writer);
            }
        }

        /// <summary>
        /// Follows the same pattern as the settings reader. Fields 1, 2, 4 and 5 are ints and 3 is
        /// a boolean, each replacing the current value. The object is created on first use or after
        /// the loop, so the result is never null, and unknown fields are skipped.
        /// </summary>
        private static global::UserSlotData Read(global::UserSlotData obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::UserSlotData userSlotData = new global::UserSlotData();
                            ProtoBuf.ProtoReader.NoteObject(userSlotData, reader);
                            obj = userSlotData;
                        }
                        int userArtikulid = reader.ReadInt32();
                        obj.userArtikulid = userArtikulid;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::UserSlotData userSlotData2 = new global::UserSlotData();
                            ProtoBuf.ProtoReader.NoteObject(userSlotData2, reader);
                            obj = userSlotData2;
                        }
                        int artikulid = reader.ReadInt32();
                        obj.artikulid = artikulid;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::UserSlotData userSlotData3 = new global::UserSlotData();
                            ProtoBuf.ProtoReader.NoteObject(userSlotData3, reader);
                            obj = userSlotData3;
                        }
                        bool flag = reader.ReadBoolean();
                        obj.isActive = flag;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            global::UserSlotData userSlotData4 = new global::UserSlotData();
                            ProtoBuf.ProtoReader.NoteObject(userSlotData4, reader);
                            obj = userSlotData4;
                        }
                        int ammoInClip = reader.ReadInt32();
                        obj.ammoInClip = ammoInClip;
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            global::UserSlotData userSlotData5 = new global::UserSlotData();
                            ProtoBuf.ProtoReader.NoteObject(userSlotData5, reader);
                            obj = userSlotData5;
                        }
                        int totalAmmoCount = reader.ReadInt32();
                        obj.totalAmmoCount = totalAmmoCount;
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::UserSlotData userSlotData6 = new global::UserSlotData();
                            ProtoBuf.ProtoReader.NoteObject(userSlotData6, reader);
                            obj = userSlotData6;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            if (obj == null)
            {
                global::UserSlotData userSlotData7 = new global::UserSlotData();
                ProtoBuf.ProtoReader.NoteObject(userSlotData7, reader);
                obj = userSlotData7;
            }
            return obj;
        }

        /// <summary>
        /// Unlike the slot writer, this writes all ten fields every time, zeros and false included,
        /// as varints numbered 1 to 10. The numbers pair with the cases in the UserStatsData
        /// reader. Since every field is present, reading the output back sets every field
        /// explicitly instead of leaving the values the instance started with. obj must be
        /// non-null.
        /// </summary>
        private static void Write(global::UserStatsData obj, ProtoBuf.ProtoWriter writer)
        {
            int adsShown = obj.adsShown;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(adsShown, writer);
            int pokemonsCaught = obj.pokemonsCaught;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pokemonsCaught, writer);
            int trainersFight = obj.trainersFight;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(trainersFight, writer);
            int metersWalked = obj.metersWalked;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(metersWalked, writer);
            int fightsWin = obj.fightsWin;
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(fightsWin, writer);
            int tryPokemonsCaught = obj.tryPokemonsCaught;
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(tryPokemonsCaught, writer);
            int pokemonTrained = obj.pokemonTrained;
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(pokemonTrained, writer);
            bool firstDeckShow = obj.firstDeckShow;
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(firstDeckShow, writer);
            bool firstShowGameMap = obj.firstShowGameMap;
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(firstShowGameMap, writer);
            bool firstShowTraining = obj.firstShowTraining;
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(firstShowTraining, writer);
        }

        /// <summary>
        /// Reads fields 1 to 7 as ints and 8 to 10 as booleans, matching the writer above. The
        /// object is created on demand and returned even for an empty message, and any field number
        /// above 10 is skipped.
        /// </summary>
        private static global::UserStatsData Read(global::UserStatsData obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData, reader);
                            obj = userStatsData;
                        }
                        int adsShown = reader.ReadInt32();
                        obj.adsShown = adsShown;
                        continue;
                    case 2:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData2 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData2, reader);
                            obj = userStatsData2;
                        }
                        int pokemonsCaught = reader.ReadInt32();
                        obj.pokemonsCaught = pokemonsCaught;
                        continue;
                    case 3:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData3 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData3, reader);
                            obj = userStatsData3;
                        }
                        int trainersFight = reader.ReadInt32();
                        obj.trainersFight = trainersFight;
                        continue;
                    case 4:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData4 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData4, reader);
                            obj = userStatsData4;
                        }
                        int metersWalked = reader.ReadInt32();
                        obj.metersWalked = metersWalked;
                        continue;
                    case 5:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData5 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData5, reader);
                            obj = userStatsData5;
                        }
                        int fightsWin = reader.ReadInt32();
                        obj.fightsWin = fightsWin;
                        continue;
                    case 6:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData6 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData6, reader);
                            obj = userStatsData6;
                        }
                        int tryPokemonsCaught = reader.ReadInt32();
                        obj.tryPokemonsCaught = tryPokemonsCaught;
                        continue;
                    case 7:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData7 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData7, reader);
                            obj = userStatsData7;
                        }
                        int pokemonTrained = reader.ReadInt32();
                        obj.pokemonTrained = pokemonTrained;
                        continue;
                    case 8:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData8 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData8, reader);
                            obj = userStatsData8;
                        }
                        bool flag = reader.ReadBoolean();
                        obj.firstDeckShow = flag;
                        continue;
                    case 9:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData9 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData9, reader);
                            obj = userStatsData9;
                        }
                        bool flag2 = reader.ReadBoolean();
                        obj.firstShowGameMap = flag2;
                        continue;
                    case 10:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData10 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData10, reader);
                            obj = userStatsData10;
                        }
                        bool flag3 = reader.ReadBoolean();
                        obj.firstShowTraining = flag3;
                        continue;
                    default:
                        if (obj == null)
                        {
                            global::UserStatsData userStatsData11 = new global::UserStatsData();
                            ProtoBuf.ProtoReader.NoteObject(userStatsData11, reader);
                            obj = userStatsData11;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            if (obj == null)
            {
                global::UserStatsData userStatsData12 = new global::UserStatsData();
                ProtoBuf.ProtoReader.NoteObject(userStatsData12, reader);
                obj = userStatsData12;
            }
            return obj;
        }

        /// <summary>
        /// Encodes the Data dictionary as repeated field 1, with one length-delimited entry per
        /// key/value pair, in the order the dictionary enumerates. A null Data and an empty Data
        /// both write nothing, so the two cannot be told apart when read back.
        /// </summary>
        private static void Write(global::UserStorageData obj, ProtoBuf.ProtoWriter writer)
        {
            System.Collections.Generic.Dictionary<int, global::UserData> data = obj.Data;
            if (data != null)
            {
                System.Collections.Generic.Dictionary<int, global::UserData> dictionary = data;
                foreach (System.Collections.Generic.KeyValuePair<int, global::UserData> item in dictionary)
                {
                    // Each entry gets a String-wire header and then a StartSubItem frame. The
                    // frame must be closed by EndSubItem after the pair is written so the entry's
                    // length is known. Write(item, writer) resolves to the KeyValuePair<int,
                    // UserData> overload by argument type.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
        }

        /// <summary>
        /// Rebuilds Data from the field-1 entries. Each entry is added to the dictionary that obj
        /// already holds, or to a new one that is stored in obj.Data when it was null. Reading into
        /// an existing object therefore merges entries instead of replacing the map.
        /// </summary>
        private static global::UserStorageData Read(global::UserStorageData obj, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            global::UserStorageData userStorageData = new global::UserStorageData();
                            ProtoBuf.ProtoReader.NoteObject(userStorageData, reader);
                            obj = userStorageData;
                        }
                        System.Collections.Generic.Dictionary<int, global::UserData> dictionary = obj.Data;
                        System.Collections.Generic.Dictionary<int, global::UserData> dictionary2 = dictionary;
                        if (dictionary == null)
                        {
                            dictionary = new System.Collections.Generic.Dictionary<int, global::UserData>();
                        }
                        // A run of adjacent field-1 entries is consumed in one pass, as with the
                        // unpacked list above. Field-1 entries separated by another field come
                        // back through this case. By then obj.Data refers to the dictionary from
                        // the first pass, so dictionary2 equals dictionary and entries keep
                        // accumulating in it.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            // Each entry starts from a default pair with key 0 and a null value.
                            // Fields missing from the entry keep those values, and the pair reader
                            // returns a new pair built from what it found.
                            System.Collections.Generic.KeyValuePair<int, global::UserData> pair = default(System.Collections.Generic.KeyValuePair<int, global::UserData>);
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            System.Collections.Generic.KeyValuePair<int, global::UserData> item = Read(pair, reader);
                            // EndSubItem returns the reader to the enclosing message before the
                            // add. The add goes through ICollection<KeyValuePair>.Add, which on
                            // Dictionary throws when the key is already present. So a stream with
                            // the same key twice, or a key already in a pre-filled Data, fails
                            // instead of overwriting.
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<int, global::UserData>>)dictionary).Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        // Example: obj.Data is null on entry, so dictionary2 starts null and a new
                        // dictionary is made. The two differ, dictionary2 becomes the new
                        // dictionary, and it is stored in obj.Data.
                        dictionary2 = ((dictionary2 == dictionary) ? null : dictionary);
                        if (dictionary2 != null)
                        {
                            obj.Data = dictionary2;
                        }
                        continue;
                    }
                    // The object is created before skipping, so a message with only unknown fields
                    // still returns an empty UserStorageData.
                    default:
                        if (obj == null)
                        {
                            global::UserStorageData userStorageData2 = new global::UserStorageData();
                            ProtoBuf.ProtoReader.NoteObject(userStorageData2, reader);
                            obj = userStorageData2;
                        }
                        reader.SkipField();
                        continue;
                }
            }
            if (obj == null)
            {
                global::UserStorageData userStorageData3 = new global::UserStorageData();
                ProtoBuf.ProtoReader.NoteObject(userStorageData3, reader);
                obj = userStorageData3;
            }
            return obj;
        }

        /// <summary>
        /// Writes one dictionary entry. The key is field 1 and is written every time, even when 0.
        /// The value is field 2 in its own length-delimited block, written only when non-null, so a
        /// null value is absent from the bytes and reads back as the value the pair reader starts
        /// from.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, global::AppodealNetworkData> obj, ProtoBuf.ProtoWriter writer)
        {
            int key = obj.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::AppodealNetworkData value = obj.Value;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Starts from obj's key and value, so fields absent from the entry keep them. Field 1
        /// replaces the key, field 2 is read by the value type's own overload, and unknown fields
        /// are skipped. KeyValuePair cannot be changed after construction, so the result is a new
        /// pair built from the two locals once the entry ends.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, global::AppodealNetworkData> Read(System.Collections.Generic.KeyValuePair<int, global::AppodealNetworkData> obj, ProtoBuf.ProtoReader reader)
        {
            int key = obj.Key;
            global::AppodealNetworkData value = obj.Value;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        key = reader.ReadInt32();
                        continue;
                    case 2:
                    {
                        // The current value is handed to the nested Read as the object to fill.
                        // Its result replaces value only when it is non-null, so a null result
                        // keeps what the pair already had.
                        global::AppodealNetworkData appodealNetworkData = value;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::AppodealNetworkData appodealNetworkData2 = Read(appodealNetworkData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (appodealNetworkData2 != null)
                        {
                            value = appodealNetworkData2;
                        }
                        continue;
                    }
                    default:
                        reader.SkipField();
                        continue;
                }
            }
            // The loop ends when ReadFieldHeader returns 0 at the end of the entry's sub-item.
            // Only then is the pair built.
            obj = new System.Collections.Generic.KeyValuePair<int, global::AppodealNetworkData>(key, value);
            return obj;
        }

        /// <summary>
        /// Writes field 1 with a fixed wire number for each named member, from RES as 0 through
        /// GARBAGE as 6. The mapping goes by member name, so changing the enum's underlying numbers
        /// does not change the bytes. Any value outside these seven cases, such as an out-of-range
        /// cast integer, falls out of the switch to ThrowEnumException after the header has been
        /// written.
        /// </summary>
        private static void Write(global::ArtikulType obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (obj)
            {
                case global::ArtikulType.RES:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    return;
                case global::ArtikulType.EXT:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    return;
                case global::ArtikulType.SPELLS_IN_AR:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    return;
                case global::ArtikulType.BONUS:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    return;
                case global::ArtikulType.NUMBER_1:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    return;
                case global::ArtikulType.SKILLS_AB:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    return;
                case global::ArtikulType.GARBAGE:
                    ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                    return;
            }
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        }

        /// <summary>
        /// Reads one int32 at the reader's position and maps 0 to 6 back to the same members the
        /// writer uses. result starts at the enum's default and is replaced by the matching case.
        /// Example: wire value 3 gives BONUS, and 7 goes to ThrowEnumException.
        /// </summary>
        private static global::ArtikulType Read(global::ArtikulType obj, ProtoBuf.ProtoReader reader)
        {
            global::ArtikulType result = default(global::ArtikulType);
            int num = reader.ReadInt32();
            switch (num)
            {
                case 0:
                    result = global::ArtikulType.RES;
                    break;
                case 1:
                    result = global::ArtikulType.EXT;
                    break;
                case 2:
                    result = global::ArtikulType.SPELLS_IN_AR;
                    break;
                case 3:
                    result = global::ArtikulType.BONUS;
                    break;
                case 4:
                    result = global::ArtikulType.NUMBER_1;
                    break;
                case 5:
                    result = global::ArtikulType.SKILLS_AB;
                    break;
                case 6:
                    result = global::ArtikulType.GARBAGE;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::ArtikulType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes a SkillData entry. Field 1 is the SkillId mapped by name, with RANGE as 0, FARM
        /// as 1 and CAPTURE as 2, and field 2 is the SkillData sub-message when it is non-null.
        /// Here the switch breaks instead of returning, so in the named cases control continues to
        /// the value.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> obj, ProtoBuf.ProtoWriter writer)
        {
            global::SkillId key = obj.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (key)
            {
                case global::SkillId.RANGE:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    break;
                case global::SkillId.FARM:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    break;
                case global::SkillId.CAPTURE:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(writer, key);
                    break;
            }
            global::SkillData value = obj.Value;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Has the same shape as the int-keyed pair readers, except that field 1 is decoded back to
        /// RANGE, FARM or CAPTURE and any other number goes to ThrowEnumException. key is set to
        /// its default and then overwritten at once with obj.Key, so the starting key is always the
        /// caller's.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> Read(System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> obj, ProtoBuf.ProtoReader reader)
        {
            global::SkillId key = default(global::SkillId);
            key = obj.Key;
            global::SkillData value = obj.Value;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        int enumValue = reader.ReadInt32();
                        switch (enumValue)
                        {
                            case 0:
                                key = global::SkillId.RANGE;
                                break;
                            case 1:
                                key = global::SkillId.FARM;
                                break;
                            case 2:
                                key = global::SkillId.CAPTURE;
                                break;
                            default:
                                reader.ThrowEnumException(typeof(global::SkillId), enumValue);
                                break;
                        }
                        continue;
                    }
                    case 2:
                    {
                        global::SkillData skillData = value;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::SkillData skillData2 = Read(skillData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (skillData2 != null)
                        {
                            value = skillData2;
                        }
                        continue;
                    }
                    default:
                        reader.SkipField();
                        continue;
                }
            }
            obj = new System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData>(key, value);
            return obj;
        }

        /// <summary>
        /// Uses the same entry layout as the other int-keyed pair writers. The key is written every
        /// time as field 1, and the ArtikulData value is written as field 2 only when non-null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, global::ArtikulData> obj, ProtoBuf.ProtoWriter writer)
        {
            int key = obj.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::ArtikulData value = obj.Value;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Mirrors the writer above. A missing field 1 keeps obj.Key, a missing field 2 keeps
        /// obj.Value, and a nested Read that returns null leaves value unchanged.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, global::ArtikulData> Read(System.Collections.Generic.KeyValuePair<int, global::ArtikulData> obj, ProtoBuf.ProtoReader reader)
        {
            int key = obj.Key;
            global::ArtikulData value = obj.Value;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        key = reader.ReadInt32();
                        continue;
                    case 2:
                    {
                        global::ArtikulData artikulData = value;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::ArtikulData artikulData2 = Read(artikulData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (artikulData2 != null)
                        {
                            value = artikulData2;
                        }
                        continue;
                    }
                    default:
                        reader.SkipField();
                        continue;
                }
            }
            obj = new System.Collections.Generic.KeyValuePair<int, global::ArtikulData>(key, value);
            return obj;
        }

        /// <summary>
        /// Maps EARNED, PURCHASED and REWARD to 0, 1 and 2 under field 1. Any other value reaches
        /// ThrowEnumException after the field header is already in the output.
        /// </summary>
        private static void Write(global::MoneyType obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (obj)
            {
                case global::MoneyType.EARNED:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    return;
                case global::MoneyType.PURCHASED:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    return;
                case global::MoneyType.REWARD:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    return;
            }
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        }

        /// <summary>
        /// Reverses the MoneyType writer, so 0 gives EARNED, 1 gives PURCHASED and 2 gives REWARD.
        /// Example: a stored 5 goes to ThrowEnumException instead of producing an unnamed value.
        /// </summary>
        private static global::MoneyType Read(global::MoneyType obj, ProtoBuf.ProtoReader reader)
        {
            global::MoneyType result = default(global::MoneyType);
            int num = reader.ReadInt32();
            switch (num)
            {
                case 0:
                    result = global::MoneyType.EARNED;
                    break;
                case 1:
                    result = global::MoneyType.PURCHASED;
                    break;
                case 2:
                    result = global::MoneyType.REWARD;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::MoneyType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// For this string-keyed entry the key is optional, unlike in the int-keyed writers. It is
        /// written as a length-delimited string only when non-null, and an empty string is still
        /// written because only null is tested. The BankData value follows as field 2 when it is
        /// non-null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<string, global::BankData> obj, ProtoBuf.ProtoWriter writer)
        {
            string key = obj.Key;
            if (key != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(key, writer);
            }
            global::BankData value = obj.Value;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// An entry that lacks field 1 keeps obj.Key, which is null for a default pair. Field 2
        /// fills the current BankData through its own reader.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<string, global::BankData> Read(System.Collections.Generic.KeyValuePair<string, global::BankData> obj, ProtoBuf.ProtoReader reader)
        {
            string key = obj.Key;
            global::BankData value = obj.Value;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                    {
                        // The text replaces the key only when it is non-null. A repeated field 1
                        // in one entry keeps the last string read.
                        string text = reader.ReadString();
                        if (text != null)
                        {
                            key = text;
                        }
                        continue;
                    }
                    case 2:
                    {
                        global::BankData bankData = value;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::BankData bankData2 = Read(bankData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (bankData2 != null)
                        {
                            value = bankData2;
                        }
                        continue;
                    }
                    default:
                        reader.SkipField();
                        continue;
                }
            }
            obj = new System.Collections.Generic.KeyValuePair<string, global::BankData>(key, value);
            return obj;
        }

        /// <summary>
        /// Maps TRAINER, POKEMON, DECK_BIG, DECK_NORMAL, ARTIKUL_RES and ARTIKUL_EXT to 0 through 5
        /// under field 1. A value outside these six cases reaches ThrowEnumException.
        /// </summary>
        private static void Write(global::BonusItemType obj, ProtoBuf.ProtoWriter writer)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            switch (obj)
            {
                case global::BonusItemType.TRAINER:
                    ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                    return;
                case global::BonusItemType.POKEMON:
                    ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                    return;
                case global::BonusItemType.DECK_BIG:
                    ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                    return;
                case global::BonusItemType.DECK_NORMAL:
                    ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                    return;
                case global::BonusItemType.ARTIKUL_RES:
                    ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                    return;
                case global::BonusItemType.ARTIKUL_EXT:
                    ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                    return;
            }
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
        }

        /// <summary>
        /// Reverses the BonusItemType writer, number for number. Example: 2 gives DECK_BIG, and 6
        /// or a negative number goes to ThrowEnumException.
        /// </summary>
        private static global::BonusItemType Read(global::BonusItemType obj, ProtoBuf.ProtoReader reader)
        {
            global::BonusItemType result = default(global::BonusItemType);
            int num = reader.ReadInt32();
            switch (num)
            {
                case 0:
                    result = global::BonusItemType.TRAINER;
                    break;
                case 1:
                    result = global::BonusItemType.POKEMON;
                    break;
                case 2:
                    result = global::BonusItemType.DECK_BIG;
                    break;
                case 3:
                    result = global::BonusItemType.DECK_NORMAL;
                    break;
                case 4:
                    result = global::BonusItemType.ARTIKUL_RES;
                    break;
                case 5:
                    result = global::BonusItemType.ARTIKUL_EXT;
                    break;
                default:
                    reader.ThrowEnumException(typeof(global::BonusItemType), num);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Writes an int-keyed BonusOnMapData entry. The key is always written as field 1, even
        /// when 0, and the value is written as a field-2 sub-message only when non-null.
        /// </summary>
        private static void Write(System.Collections.Generic.KeyValuePair<int, global::BonusOnMapData> obj, ProtoBuf.ProtoWriter writer)
        {
            int key = obj.Key;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(key, writer);
            global::BonusOnMapData value = obj.Value;
            if (value != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write(value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        /// <summary>
        /// Reads one BonusOnMapData entry. Absent fields keep obj's key and value, and field 2 is
        /// read into the current value. A null result from the nested Read leaves the value as it
        /// was, and the pair is built once the entry ends.
        /// </summary>
        private static System.Collections.Generic.KeyValuePair<int, global::BonusOnMapData> Read(System.Collections.Generic.KeyValuePair<int, global::BonusOnMapData> obj, ProtoBuf.ProtoReader reader)
        {
            int key = obj.Key;
            global::BonusOnMapData value = obj.Value;
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        key = reader.ReadInt32();
                        continue;
                    case 2:
                    {
                        global::BonusOnMapData bonusOnMapData = value;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::BonusOnMapData bonusOnMapData2 = Read(bonusOnMapData, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if (bonusOnMapData2 != null)
                        {
                            value = bonusOnMapData2;
                        }
                        continue;
                    }
                    default:
                        reader.SkipField();
                        continue;
                }
            }
            obj = new System.Collections.Generic.KeyValuePair<int, global::BonusOnMapData>(key, value);
            return obj;
        }
    }
}
#pragma warning restore CS0162
#pragma warning restore CS0219
#pragma warning restore CS1591
