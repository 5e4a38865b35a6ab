/*
 * Converts lure, patch, payment and settings records, plus three wrappers that each hold an
 * int-keyed dictionary of lure, patch or payment entries, to and from the protobuf wire format
 * through a ProtoWriter or ProtoReader. Each Write method emits every member as a field header
 * followed by its encoded value, and the wrapper writers pass each dictionary entry to the
 * KeyValuePair overload inside a length-prefixed sub-item. Each Read method loops over field
 * headers until the reader reports the end of the current message, creates its target object on
 * the first header it sees, and skips field numbers it does not know. Readers fill a passed-in
 * instance in place, so only the fields present in the input are overwritten, and every reader
 * returns a non-null object even for empty input.
 */
#pragma warning disable 1591, 0612, 3021
using global::System;

namespace engine.data
{
    public sealed partial class ProtobufSerializer: ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes a lure entry from the current message: Id and artikulId come from varint fields
        /// 1 and 2, and cTime, latitude and longitude come from double fields 3, 4 and 5. If the
        /// caller passes an existing instance, fields missing from the input keep whatever values
        /// that instance already had.
        /// </summary>
        private static global::UserLureData Read(global::UserLureData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns zero once the end of the current message or sub-item is
            // reached, which ends the loop; a positive value is the field number of the next
            // field, whatever its position in the input.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber) {
                    case 1:
                    {
                        // The object is created only when the first field is met, so a caller that
                        // passes null gets a fresh object, while a caller that passes an instance
                        // has it filled in place; the same check repeats in every case because any
                        // field number may arrive first.
                        if (instance == null) {
                            // GetUninitializedObject builds the object without running any
                            // constructor, so field initializers and constructor logic of
                            // UserLureData do not run and every member starts at zero or null
                            // until a field sets it.
                            global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                            // NoteObject registers the new object with the reader before any of
                            // its fields are read, so the reader knows about it while the rest of
                            // the message is still being decoded.
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // A later field 1 in the same message overwrites this value, so with
                        // repeated headers the last one read wins.
                        int num = source.ReadInt32();
                        instance.Id = num;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) {
                            global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        int num = source.ReadInt32();
                        instance.artikulId = num;
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null) {
                            global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // Fields 3 to 5 are read as 64-bit doubles; the writer side of these
                        // records uses the Fixed64 wire type for doubles, eight bytes per value.
                        double num = source.ReadDouble();
                        instance.cTime = num;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null) {
                            global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        double num = source.ReadDouble();
                        instance.latitude = num;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null) {
                            global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        double num = source.ReadDouble();
                        instance.longitude = num;
                        continue;
                    }
                    default:
                    {
                        // Unknown field numbers are still consumed with SkipField so the reader
                        // stays aligned on the next header, which lets input written with extra
                        // fields be read without failing.
                        if (instance == null) {
                            global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // Reached when the message holds no fields at all, for example an empty sub-item; the
            // caller then still gets an object whose members are all zero or null rather than
            // null.
            if (instance == null)
            {
                global::UserLureData r = (global::UserLureData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserLureData));
                global::ProtoBuf.ProtoReader.NoteObject(r, source);
                instance = r;
            }
            return instance;
        }


        /// <summary>
        /// Encodes the lure wrapper as a repeated field 1, one length-delimited sub-item per
        /// dictionary entry, in the dictionary's enumeration order; for a dictionary with keys 4
        /// and 9 the output is two field 1 sub-items, one per key.
        /// </summary>
        private static void Write(global::UserLureStorageData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // A null dictionary writes nothing, and so does an empty one since the loop never
            // runs; the reader cannot tell these two apart and leaves Data as it found it in both
            // cases.
            if (instance.Data != null)
            {
                {
                    global::System.Collections.Generic.Dictionary<int, global::UserLureData> mapKeyValue = instance.Data;
                    foreach (global::System.Collections.Generic.KeyValuePair<int, global::UserLureData> pair in mapKeyValue)
                    {
                        // Field 1 with wire type String gives the tag byte 10, that is 1 shifted
                        // left by three plus wire type 2, which marks the entry as a
                        // length-prefixed block.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        // StartSubItem opens a length-prefixed region and returns a token; the
                        // matching EndSubItem with that same token must follow after the entry is
                        // written so the length before the entry's bytes is filled in correctly.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                        // Encoding of the key and value inside the sub-item is left to the
                        // KeyValuePair overload of Write; this loop only supplies the framing
                        // around each entry.
                        Write(pair, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }


        /// <summary>
        /// Decodes the lure wrapper by collecting every field 1 sub-item into the Data dictionary
        /// through the KeyValuePair overload of Read; other field numbers are skipped.
        /// </summary>
        private static global::UserLureStorageData Read(global::UserLureStorageData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber) {
                    case 1:
                    {
                        if (instance == null)
                        {
                            // Unlike the entry readers, the wrappers are created with new, so the
                            // UserLureStorageData constructor runs and Data may already hold a
                            // dictionary before any entry is read.
                            global::UserLureStorageData r = new global::UserLureStorageData();
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // Entries are added into the dictionary the instance already holds, so
                        // reading into an existing wrapper merges with its current contents
                        // instead of replacing them; a new dictionary is made only when Data is
                        // null.
                        global::System.Collections.Generic.Dictionary<int, global::UserLureData> mapKeyValue = instance.Data;
                        global::System.Collections.Generic.Dictionary<int, global::UserLureData> mapTarget = mapKeyValue;
                        if (mapKeyValue == null) mapTarget = new System.Collections.Generic.Dictionary<int, global::UserLureData>();
                        // The field number of the header just read is kept so the inner loop can
                        // go on consuming entries as long as the next header carries that same
                        // number; TryReadFieldHeader leaves any other header unread for the outer
                        // loop.
                        int mapField = source.FieldNumber;
                        // Each entry is added through ICollection.Add on the dictionary, which
                        // throws on a key already present, so two entries with the same key in the
                        // input, or a key already in an existing Data, stop the read with an
                        // exception.
                        do
                        {
                            // Each entry starts from a default pair, so the KeyValuePair reader
                            // builds key and value from scratch rather than merging into a
                            // previous entry.
                            global::System.Collections.Generic.KeyValuePair<int, global::UserLureData> item = default(global::System.Collections.Generic.KeyValuePair<int, global::UserLureData>);
                            {
                                // StartSubItem limits reading to the entry's length-prefixed bytes
                                // and EndSubItem checks that exactly those bytes were used, so the
                                // pair reader's own end-of-message detection stops at the entry's
                                // end.
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                item = Read(item, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::UserLureData>>)mapTarget).Add(item);
                        } while (source.TryReadFieldHeader(mapField));
                        // Data is assigned only when a new dictionary was created here; when the
                        // existing one was filled in place the property is left untouched.
                        if (!object.ReferenceEquals(mapKeyValue, mapTarget)) instance.Data = mapTarget;
                        continue;
                    }
                    default:
                    {
                        // Skipped fields still force the wrapper to exist, so an input with only
                        // unknown fields yields an empty wrapper, not null.
                        if (instance == null)
                        {
                            global::UserLureStorageData r = new global::UserLureStorageData();
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            // An empty message ends here with a freshly constructed wrapper, whose Data is
            // whatever the constructor set.
            if (instance == null)
            {
                global::UserLureStorageData r = new global::UserLureStorageData();
                global::ProtoBuf.ProtoReader.NoteObject(r, source);
                instance = r;
            }
            return instance;
        }


        /// <summary>
        /// Encodes a patch entry as two varint fields, Id as field 1 and patchId as field 2; both
        /// are written every time, even when zero, so the output is never empty.
        /// </summary>
        private static void Write(global::UserPatchesData instance, global::ProtoBuf.ProtoWriter dest)
        {
            int id = instance.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            // WriteInt32 under the Variant wire type takes one byte for 0 to 127, and under
            // standard varint encoding a negative value takes ten bytes.
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            int patchId = instance.patchId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(patchId, dest);
        }


        /// <summary>
        /// Decodes a patch entry from varint fields 1 and 2 into Id and patchId, creating the
        /// object without its constructor when the caller passes null.
        /// </summary>
        private static global::UserPatchesData Read(global::UserPatchesData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber) {
                    case 1:
                    {
                        if (instance == null) {
                            global::UserPatchesData r = (global::UserPatchesData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPatchesData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        int num = source.ReadInt32();
                        // Id read here is the entry's own member; nothing checks that it agrees
                        // with the dictionary key the wrapper stores the entry under.
                        instance.Id = num;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) {
                            global::UserPatchesData r = (global::UserPatchesData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPatchesData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        int num = source.ReadInt32();
                        instance.patchId = num;
                        continue;
                    }
                    default:
                    {
                        if (instance == null) {
                            global::UserPatchesData r = (global::UserPatchesData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPatchesData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // Any field other than 1 or 2 is discarded, so a patch entry carrying
                        // extra fields still decodes to just its Id and patchId.
                        source.SkipField();
                        continue;
                    }
                }
            }
            if (instance == null)
            {
                global::UserPatchesData r = (global::UserPatchesData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPatchesData));
                global::ProtoBuf.ProtoReader.NoteObject(r, source);
                instance = r;
            }
            return instance;
        }


        /// <summary>
        /// Encodes the patch wrapper exactly as the lure wrapper is encoded: one field 1
        /// length-delimited sub-item per dictionary entry, nothing at all when Data is null or
        /// empty.
        /// </summary>
        private static void Write(global::UserPatchesStorageData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.Data != null)
            {
                {
                    global::System.Collections.Generic.Dictionary<int, global::UserPatchesData> mapKeyValue = instance.Data;
                    foreach (global::System.Collections.Generic.KeyValuePair<int, global::UserPatchesData> pair in mapKeyValue)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                        Write(pair, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }


        /// <summary>
        /// Decodes the patch wrapper into its Data dictionary with the same merge rules as the lure
        /// wrapper: existing entries stay, new ones are added, and a repeated key throws.
        /// </summary>
        private static global::UserPatchesStorageData Read(global::UserPatchesStorageData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber) {
                    case 1:
                    {
                        if (instance == null)
                        {
                            // Created through the constructor, so any default Data set there is
                            // the dictionary that decoded entries are merged into.
                            global::UserPatchesStorageData r = new global::UserPatchesStorageData();
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        global::System.Collections.Generic.Dictionary<int, global::UserPatchesData> mapKeyValue = instance.Data;
                        global::System.Collections.Generic.Dictionary<int, global::UserPatchesData> mapTarget = mapKeyValue;
                        // With mapKeyValue null the new dictionary differs by reference from
                        // mapKeyValue, which is what later triggers the assignment back to Data.
                        if (mapKeyValue == null) mapTarget = new System.Collections.Generic.Dictionary<int, global::UserPatchesData>();
                        int mapField = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.KeyValuePair<int, global::UserPatchesData> item = default(global::System.Collections.Generic.KeyValuePair<int, global::UserPatchesData>);
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                item = Read(item, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::UserPatchesData>>)mapTarget).Add(item);
                        } while (source.TryReadFieldHeader(mapField));
                        // Skipped when entries went into the dictionary Data already held, since
                        // the instance already sees them.
                        if (!object.ReferenceEquals(mapKeyValue, mapTarget)) instance.Data = mapTarget;
                        continue;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            global::UserPatchesStorageData r = new global::UserPatchesStorageData();
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            if (instance == null)
            {
                global::UserPatchesStorageData r = new global::UserPatchesStorageData();
                global::ProtoBuf.ProtoReader.NoteObject(r, source);
                instance = r;
            }
            return instance;
        }


        /// <summary>
        /// Encodes one payment record as fields 1 to 17 in ascending order; numbers, booleans, the
        /// time and the money type are always written, while each string is written only when it is
        /// not null.
        /// </summary>
        private static void Write(global::UserPaymentsData instance, global::ProtoBuf.ProtoWriter dest)
        {
            int id = instance.Id;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            // A null string is left out of the output, so a reader filling a fresh object leaves
            // that member null, while an empty string is written as a zero-length field and reads
            // back as empty.
            if (instance.transactionId != null)
            {
                string transactionId = instance.transactionId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(transactionId, dest);
            }
            // The response code is written even when zero, so a value of 0 costs two bytes: the
            // tag 24 and a single zero byte.
            int responceCode = instance.responceCode;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(responceCode, dest);
            // Booleans go out as varint 0 or 1; isSuccess false still takes two bytes, tag 32 and
            // a zero byte.
            bool isSuccess = instance.isSuccess;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isSuccess, dest);
            if (instance.productId != null)
            {
                string productId = instance.productId;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(productId, dest);
            }
            if (instance.displayName != null)
            {
                string displayName = instance.displayName;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(displayName, dest);
            }
            if (instance.localizedPrice != null)
            {
                string localizedPrice = instance.localizedPrice;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(localizedPrice, dest);
            }
            if (instance.currencyCode != null)
            {
                string currencyCode = instance.currencyCode;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(currencyCode, dest);
            }
            if (instance.actualPrice != null)
            {
                string actualPrice = instance.actualPrice;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(actualPrice, dest);
            }
            // The time uses the Fixed64 wire type, so field 10 has tag byte 81, that is 10 shifted
            // left by three plus 1, followed by eight bytes holding the double.
            double time = instance.time;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed64, dest);
            global::ProtoBuf.ProtoWriter.WriteDouble(time, dest);
            if (instance.clientVersion != null)
            {
                string clientVersion = instance.clientVersion;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(clientVersion, dest);
            }
            if (instance.deployVersion != null)
            {
                string deployVersion = instance.deployVersion;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(deployVersion, dest);
            }
            // The header for field 13 is written before the enum is checked, so an unmapped value
            // fails after its header is already in the output.
            global::MoneyType moneyType = instance.moneyType;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            // Each known money type is written as a fixed number rather than its underlying enum
            // value: CASH as 0, GOLD as 1, SCORES as 2, so GOLD produces tag 104 followed by the
            // byte 1.
            switch (moneyType) {
                case MoneyType.CASH:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
                    break;
                }
                case MoneyType.GOLD:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
                    break;
                }
                case MoneyType.SCORES:
                {
                    global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
                    break;
                }
                default:
                {
                    // Any money type other than the three listed is reported through
                    // ThrowEnumException instead of being written.
                    global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, moneyType);
                    break;
                }
            }
            // moneyAmount is a plain varint, so an amount of 300 encodes as the two bytes 172 and
            // 2 after its tag.
            int moneyAmount = instance.moneyAmount;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(moneyAmount, dest);
            // Fields 15 to 17 are written even when false, unlike the settings writer, which
            // leaves out false booleans.
            bool isSentToServer = instance.isSentToServer;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isSentToServer, dest);
            bool isSentToFlurry = instance.isSentToFlurry;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isSentToFlurry, dest);
            bool isCheatDetected = instance.isCheatDetected;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isCheatDetected, dest);
        }


        /// <summary>
        /// Decodes one payment record from fields 1 to 17, matching each field number to the member
        /// the writer used for it and skipping any other number.
        /// </summary>
        private static global::UserPaymentsData Read(global::UserPaymentsData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber) {
                    case 1:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        int num = source.ReadInt32();
                        instance.Id = num;
                        continue;
                    }
                    case 2:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // The string is assigned only when ReadString returns a non-null value;
                        // otherwise the member keeps its previous value.
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.transactionId = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        int num = source.ReadInt32();
                        instance.responceCode = num;
                        continue;
                    }
                    case 4:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // A varint of 0 reads as false and 1 as true.
                        bool flag = source.ReadBoolean();
                        instance.isSuccess = flag;
                        continue;
                    }
                    case 5:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.productId = str;
                        }
                        continue;
                    }
                    case 6:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.displayName = str;
                        }
                        continue;
                    }
                    case 7:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.localizedPrice = str;
                        }
                        continue;
                    }
                    case 8:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.currencyCode = str;
                        }
                        continue;
                    }
                    case 9:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.actualPrice = str;
                        }
                        continue;
                    }
                    case 10:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // Field 10 is read as a double, matching the Fixed64 encoding used when
                        // writing.
                        double num = source.ReadDouble();
                        instance.time = num;
                        continue;
                    }
                    case 11:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.clientVersion = str;
                        }
                        continue;
                    }
                    case 12:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        string str = source.ReadString();
                        if (str != null)
                        {
                            instance.deployVersion = str;
                        }
                        continue;
                    }
                    case 13:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // value starts at the enum's default and is replaced by the mapped member
                        // for 0, 1 or 2; it is assigned to moneyType only after the mapping below.
                        global::MoneyType value = default (global::MoneyType);
                        int enumValue = source.ReadInt32();
                        // The mapping reverses the writer's: 0 gives CASH, 1 gives GOLD and 2
                        // gives SCORES, so a stored 2 comes back as SCORES regardless of the
                        // enum's numeric values.
                        switch (enumValue)
                        {
                            case 0:
                            {
                                value = (global::MoneyType)(MoneyType.CASH);
                                break;
                            }
                            case 1:
                            {
                                value = (global::MoneyType)(MoneyType.GOLD);
                                break;
                            }
                            case 2:
                            {
                                value = (global::MoneyType)(MoneyType.SCORES);
                                break;
                            }
                            default:
                            {
                                // Any other stored number, such as 3, is reported through
                                // ThrowEnumException instead of being stored in moneyType.
                                source.ThrowEnumException(typeof(global::MoneyType), enumValue);
                                break;
                            }
                        }
                        instance.moneyType = value;
                        continue;
                    }
                    case 14:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        int num = source.ReadInt32();
                        // A negative amount written as a ten-byte varint reads back as the same
                        // negative int here.
                        instance.moneyAmount = num;
                        continue;
                    }
                    case 15:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        bool flag = source.ReadBoolean();
                        instance.isSentToServer = flag;
                        continue;
                    }
                    case 16:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        bool flag = source.ReadBoolean();
                        instance.isSentToFlurry = flag;
                        continue;
                    }
                    case 17:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        bool flag = source.ReadBoolean();
                        // The last known field; numbers 18 and above fall to the default branch.
                        instance.isCheatDetected = flag;
                        continue;
                    }
                    default:
                    {
                        if (instance == null) {
                            global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        // Unknown fields are skipped so input holding more fields than listed here
                        // still decodes.
                        source.SkipField();
                        continue;
                    }
                }
            }
            // An empty payment message still yields an object, with every member zero, false or
            // null because no constructor ran.
            if (instance == null)
            {
                global::UserPaymentsData r = (global::UserPaymentsData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserPaymentsData));
                global::ProtoBuf.ProtoReader.NoteObject(r, source);
                instance = r;
            }
            return instance;
        }


        /// <summary>
        /// Encodes the payment wrapper with the same framing as the other wrappers: a field 1
        /// length-prefixed sub-item per entry, nothing when Data is null or empty.
        /// </summary>
        private static void Write(global::UserPaymentsStorageData instance, global::ProtoBuf.ProtoWriter dest)
        {
            if (instance.Data != null)
            {
                {
                    global::System.Collections.Generic.Dictionary<int, global::UserPaymentsData> mapKeyValue = instance.Data;
                    foreach (global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData> pair in mapKeyValue)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                        Write(pair, dest);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                    }
                }
            }
        }


        /// <summary>
        /// Decodes the payment wrapper by collecting field 1 entries into Data, merging with any
        /// dictionary it already holds and throwing on a repeated key.
        /// </summary>
        private static global::UserPaymentsStorageData Read(global::UserPaymentsStorageData instance, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber) {
                    case 1:
                    {
                        if (instance == null)
                        {
                            global::UserPaymentsStorageData r = new global::UserPaymentsStorageData();
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        global::System.Collections.Generic.Dictionary<int, global::UserPaymentsData> mapKeyValue = instance.Data;
                        global::System.Collections.Generic.Dictionary<int, global::UserPaymentsData> mapTarget = mapKeyValue;
                        // A new dictionary is only needed when Data is null; any dictionary
                        // already present is reused and grows.
                        if (mapKeyValue == null) mapTarget = new System.Collections.Generic.Dictionary<int, global::UserPaymentsData>();
                        // TryReadFieldHeader advances past the next header only when it matches
                        // this number, so a run of field 1 entries is read in this inner loop.
                        int mapField = source.FieldNumber;
                        do
                        {
                            global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData> item = default(global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData>);
                            {
                                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                                item = Read(item, source);
                                global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            }
                            ((global::System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::UserPaymentsData>>)mapTarget).Add(item);
                        } while (source.TryReadFieldHeader(mapField));
                        // The reference test ensures Data is replaced only by a dictionary made in
                        // this method.
                        if (!object.ReferenceEquals(mapKeyValue, mapTarget)) instance.Data = mapTarget;
                        continue;
                    }
                    default:
                    {
                        if (instance == null)
                        {
                            global::UserPaymentsStorageData r = new global::UserPaymentsStorageData();
                            global::ProtoBuf.ProtoReader.NoteObject(r, source);
                            instance = r;
                        }
                        source.SkipField();
                        continue;
                    }
                }
            }
            if (instance == null)
            {
                global::UserPaymentsStorageData r = new global::UserPaymentsStorageData();
                global::ProtoBuf.ProtoReader.NoteObject(r, source);
                instance = r;
            }
            return instance;
        }


        /// <summary>
        /// Encodes settings so that members at their default value are omitted: false booleans and
        /// a zero screenshotCounter produce no bytes, which means a reader must treat a missing
        /// field as false or zero.
        /// </summary>
        private static void Write(global::UserSettingsData instance, global::ProtoBuf.ProtoWriter dest)
        {
            // With activeAR true, musicOn false, a deck of 3 and 7 and screenshotCounter 0, the
            // output is field 1 true, field 4 with 3, field 4 with 7, and nothing else.
            if (instance.activeAR != false)
            {
                bool activeAR = instance.activeAR;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(activeAR, dest);
            }
            if (instance.firstInitSpawn != false)
            {
                bool firstInitSpawn = instance.firstInitSpawn;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(firstInitSpawn, dest);
            }
            if (instance.notifInitSpawn != false)
            {
                bool notifInitSpawn = instance.notifInitSpawn;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(notifInitSpawn, dest);
            }
            // A null list writes nothing, and an empty list writes nothing either because the loop
            // has no elements.
            if (instance.savedPixelmonDeck != null)
            {
                {
                    global::System.Collections.Generic.List<int> repeated = instance.savedPixelmonDeck;
                    // Each element gets its own field 4 header rather than one packed block, so a
                    // list of n elements yields n separate fields in list order, each with tag 32.
                    foreach (int _ in repeated)
                    {
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                        global::ProtoBuf.ProtoWriter.WriteInt32(_, dest);
                    }
                }
            }
            if (instance.musicOn != false)
            {
                bool musicOn = instance.musicOn;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(musicOn, dest);
            }
            if (instance.soundOn != false)
            {
                bool soundOn = instance.soundOn;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(soundOn, dest);
            }
            // A counter of 0 is omitted like the false booleans; any other value, negative
            // included, is written as a varint in field 7.
            if (instance.screenshotCounter != default(int))
            {
                int screenshotCounter = instance.screenshotCounter;
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(screenshotCounter, dest);
            }
        }
    }
}

#pragma warning restore 1591, 0612, 3021
