/*
 * Reads and writes several game data types in protobuf format through protobuf-net, using a pair
 * of static overloads per type on this partial TypeModel. Write emits an object's members as
 * numbered protobuf fields. Read merges fields from a ProtoReader into a given object, or into one
 * it creates and registers with ProtoReader.NoteObject when the first field arrives. Storage types
 * carry a dictionary, and item types carry NeedData or BonusItemData lists and a SkillId
 * dictionary. Each dictionary entry or list element travels as its own length-delimited
 * sub-message; key/value pairs go through KeyValuePair overloads of Write and Read. Most writers
 * leave out fields holding a default (zero, null, false or the first enum member), so a value only
 * round-trips if both sides agree on field numbers and enum codes.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace engine.data
{
    public sealed partial class ProtobufSerializer : TypeModel
    {
        /// <summary>
        /// Writes up to three fields and leaves out any that holds 0, null or false, so an
        /// all-default instance produces no bytes at all. Example: id 5, tag null and isDisabled
        /// true give the bytes 08 05 18 01. The tag byte 0x08 is field 1 with varint wire type, and
        /// 0x18 is field 3 with varint wire type.
        /// </summary>
        private static void Write(AppodealNetworkData instance, ProtoWriter dest)
        {
            // Only the exact class is accepted. An instance of a derived class throws here instead
            // of being written with just these fields.
            if (instance.GetType() != typeof(AppodealNetworkData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(AppodealNetworkData), instance.GetType());
            }
            // Zero is the default and goes unwritten. A negative id is still written, as a
            // ten-byte varint, because protobuf sign-extends int32 values on the wire.
            int id = instance.id;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            // A null tag is left out entirely. The reader then keeps whatever tag the target
            // object already had.
            string tag = instance.tag;
            if (tag != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(tag, dest);
            }
            // Only true is written. A reader merging into an existing object therefore cannot
            // clear an isDisabled that is already true.
            bool isDisabled = instance.isDisabled;
            if (isDisabled)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(isDisabled, dest);
            }
        }

        /// <summary>
        /// Reads field headers until ReadFieldHeader returns 0, which marks the end of the message
        /// or of the enclosing sub-item, and copies each known field into instance. A non-null
        /// instance is updated in place, so fields missing from the stream keep their current
        /// values. With a null instance, the object is only created once a field arrives or the
        /// loop ends.
        /// </summary>
        private static AppodealNetworkData Read(AppodealNetworkData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    // The object is created and registered with NoteObject before its value is
                    // read. This block repeats in every branch because any field number may come
                    // first.
                    if (instance == null)
                    {
                        instance = new AppodealNetworkData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int id = source.ReadInt32();
                    instance.id = id;
                }
                else
                {
                    if (fieldNumber == 2)
                    {
                        if (instance == null)
                        {
                            instance = new AppodealNetworkData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string text = source.ReadString();
                        // A null result leaves tag as it was rather than overwriting it with null.
                        if (text != null)
                        {
                            instance.tag = text;
                        }
                    }
                    else
                    {
                        if (fieldNumber == 3)
                        {
                            if (instance == null)
                            {
                                instance = new AppodealNetworkData();
                                ProtoReader.NoteObject(instance, source);
                            }
                            bool isDisabled = source.ReadBoolean();
                            instance.isDisabled = isDisabled;
                        }
                        else
                        {
                            // Unknown field numbers are skipped according to their wire type, so
                            // data written with extra fields still reads. The object is still
                            // created here, so the result is never null.
                            if (instance == null)
                            {
                                instance = new AppodealNetworkData();
                                ProtoReader.NoteObject(instance, source);
                            }
                            source.SkipField();
                        }
                    }
                }
            }
            // This is reached when no field was read and no instance was passed in. An empty
            // message still yields a new object holding its constructor values.
            if (instance == null)
            {
                instance = new AppodealNetworkData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes each dictionary entry as a separate field 1 sub-message, so Data.Count entries
        /// produce that many field 1 records, in dictionary enumeration order. A null Data and an
        /// empty one both write nothing, so after reading they cannot be told apart.
        /// </summary>
        private static void Write(AppodealNetworkStorageData instance, ProtoWriter dest)
        {
            Dictionary<int, AppodealNetworkData> data = instance.Data;
            if (data != null)
            {
                foreach (KeyValuePair<int, AppodealNetworkData> keyValuePair in data)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    // StartSubItem and EndSubItem bracket each pair so it is framed with its own
                    // length prefix. The token from StartSubItem must go to the matching
                    // EndSubItem.
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(keyValuePair, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }

        /// <summary>
        /// Merges entries from every field 1 sub-message into instance.Data. Entries are added,
        /// never replaced, so a key already present in the target, or repeated in the stream, makes
        /// Dictionary.Add throw.
        /// </summary>
        private static AppodealNetworkStorageData Read(AppodealNetworkStorageData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        instance = new AppodealNetworkStorageData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // dictionary keeps the original reference so the code can later tell whether a
                    // new dictionary had to be created.
                    Dictionary<int, AppodealNetworkData> data = instance.Data;
                    Dictionary<int, AppodealNetworkData> dictionary = data;
                    if (data == null)
                    {
                        data = new Dictionary<int, AppodealNetworkData>();
                    }
                    // The current field number is kept so that TryReadFieldHeader can go on
                    // consuming consecutive field 1 headers in this inner loop. A header with any
                    // other number is left unread for the outer loop.
                    int num = source.FieldNumber;
                    do
                    {
                        // The default pair is only a starting value. Read returns the decoded
                        // pair, and that pair is the one added.
                        KeyValuePair<int, AppodealNetworkData> keyValuePair = default(KeyValuePair<int, AppodealNetworkData>);
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        KeyValuePair<int, AppodealNetworkData> keyValuePair3 = Read(keyValuePair, source);
                        ProtoReader.EndSubItem(token, source);
                        // Dictionary.Add throws ArgumentException on a duplicate key, so two
                        // entries with the same key stop the read rather than keeping the later
                        // one.
                        data.Add(keyValuePair3.Key, keyValuePair3.Value);
                    }
                    while (source.TryReadFieldHeader(num));
                    // The dictionary is assigned back only when a new one was made, since an
                    // existing one was filled in place. Example: Data null and three entries read
                    // gives a new three-entry dictionary. Data holding two entries plus three new
                    // keys leaves the same object holding five. A later, separate run of field 1
                    // finds this dictionary and keeps adding to it.
                    dictionary = ((dictionary == data) ? null : data);
                    if (dictionary != null)
                    {
                        instance.Data = dictionary;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new AppodealNetworkStorageData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Any field other than 1 is skipped, after the object has been created so that
                    // the result is non-null.
                    source.SkipField();
                }
            }
            // An empty stream with no instance passed in returns a new object with its
            // constructor-set Data.
            if (instance == null)
            {
                instance = new AppodealNetworkStorageData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes up to eight fields and leaves out defaults (0, None, null). Each needs element
        /// becomes its own field 6 sub-message, and each skills entry becomes its own field 7
        /// sub-message holding the key/value pair.
        /// </summary>
        private static void Write(ArtikulData instance, ProtoWriter dest)
        {
            // A derived class instance throws here rather than being written as ArtikulData.
            if (instance.GetType() != typeof(ArtikulData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(ArtikulData), instance.GetType());
            }
            int id = instance.id;
            if (id != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(id, dest);
            }
            ArtikulType artikulType = instance.artikulType;
            // None is treated as the default and not written. Other members are mapped to fixed
            // wire codes by the switch rather than by a cast, so the bytes depend on the case
            // labels, not on the enum's numeric values. Example: Beauty goes out as field 2 with
            // varint 4, which is the bytes 10 04.
            if (artikulType != ArtikulType.None)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                switch (artikulType)
                {
                    case ArtikulType.None:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case ArtikulType.Island:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case ArtikulType.Thanuly:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    case ArtikulType.Electronics:
                        ProtoWriter.WriteInt32(3, dest);
                        break;
                    case ArtikulType.Beauty:
                        ProtoWriter.WriteInt32(4, dest);
                        break;
                    case ArtikulType.Man:
                        ProtoWriter.WriteInt32(5, dest);
                        break;
                    case ArtikulType.Woman:
                        ProtoWriter.WriteInt32(6, dest);
                        break;
                    // A value that matches no named member, such as an integer cast to
                    // ArtikulType, throws instead of being written.
                    default:
                        ProtoWriter.ThrowEnumException(dest, artikulType);
                        break;
                }
            }
            string title = instance.title;
            if (title != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(title, dest);
            }
            string description = instance.description;
            if (description != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(description, dest);
            }
            int maxCount = instance.maxCount;
            // A zero maxCount is not written, so reading back gives the target's existing maxCount
            // rather than 0.
            if (maxCount != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(maxCount, dest);
            }
            List<NeedData> needs = instance.needs;
            // A null list writes nothing. Otherwise every element is written as a separate field 6
            // sub-message in list order, so a list of three gives three field 6 records.
            if (needs != null)
            {
                foreach (NeedData instance2 in needs)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
                    Write(instance2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            Dictionary<SkillId, SkillData> skills = instance.skills;
            // Written the same way as the storage dictionaries: one length-delimited field 7 per
            // entry, in enumeration order, with the pair encoded by the KeyValuePair overload.
            if (skills != null)
            {
                foreach (KeyValuePair<SkillId, SkillData> keyValuePair in skills)
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(null, dest);
                    Write(keyValuePair, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
            string imagePath = instance.imagePath;
            if (imagePath != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(imagePath, dest);
            }
        }

        /// <summary>
        /// Merges fields 1 to 8 into instance, creating the object when the first field arrives.
        /// Scalars and non-null strings overwrite the current values, while needs and skills are
        /// appended to any existing collections rather than replaced.
        /// </summary>
        private static ArtikulData Read(ArtikulData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        instance = new ArtikulData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int id = source.ReadInt32();
                    instance.id = id;
                }
                else
                {
                    if (fieldNumber == 2)
                    {
                        if (instance == null)
                        {
                            instance = new ArtikulData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        // Wire codes 0 to 6 map back to members through the switch. Any other code
                        // throws through ThrowEnumException, and the assignment after that call
                        // only satisfies C#'s definite-assignment rule. Example: reading 4 gives
                        // Beauty, and reading 9 throws.
                        int num = source.ReadInt32();
                        ArtikulType artikulType;
                        switch (num)
                        {
                            case 0:
                                artikulType = ArtikulType.None;
                                break;
                            case 1:
                                artikulType = ArtikulType.Island;
                                break;
                            case 2:
                                artikulType = ArtikulType.Thanuly;
                                break;
                            case 3:
                                artikulType = ArtikulType.Electronics;
                                break;
                            case 4:
                                artikulType = ArtikulType.Beauty;
                                break;
                            case 5:
                                artikulType = ArtikulType.Man;
                                break;
                            case 6:
                                artikulType = ArtikulType.Woman;
                                break;
                            default:
                                source.ThrowEnumException(typeof(ArtikulType), num);
                                artikulType = ArtikulType.None;
                                break;
                        }
                        instance.artikulType = artikulType;
                    }
                    else
                    {
                        if (fieldNumber == 3)
                        {
                            if (instance == null)
                            {
                                instance = new ArtikulData();
                                ProtoReader.NoteObject(instance, source);
                            }
                            string text = source.ReadString();
                            // A null title from the reader leaves the current title unchanged.
                            if (text != null)
                            {
                                instance.title = text;
                            }
                        }
                        else
                        {
                            if (fieldNumber == 4)
                            {
                                if (instance == null)
                                {
                                    instance = new ArtikulData();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                string text2 = source.ReadString();
                                if (text2 != null)
                                {
                                    instance.description = text2;
                                }
                            }
                            else
                            {
                                if (fieldNumber == 5)
                                {
                                    if (instance == null)
                                    {
                                        instance = new ArtikulData();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    int maxCount = source.ReadInt32();
                                    instance.maxCount = maxCount;
                                }
                                else
                                {
                                    if (fieldNumber == 6)
                                    {
                                        if (instance == null)
                                        {
                                            instance = new ArtikulData();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Elements go into the existing list when there is one.
                                        // Merging a stream with two needs into an object that
                                        // already holds one therefore leaves three.
                                        List<NeedData> needs = instance.needs;
                                        List<NeedData> list = needs;
                                        if (needs == null)
                                        {
                                            needs = new List<NeedData>();
                                        }
                                        // The field number lets TryReadFieldHeader consume the
                                        // following field 6 records in this loop. A different
                                        // header stops the loop and returns to the outer switch.
                                        int num2 = source.FieldNumber;
                                        do
                                        {
                                            SubItemToken token = ProtoReader.StartSubItem(source);
                                            // The cast picks the NeedData overload of Read, and
                                            // the null argument means each element starts with no
                                            // existing object.
                                            NeedData item = Read((NeedData)null, source);
                                            ProtoReader.EndSubItem(token, source);
                                            needs.Add(item);
                                        }
                                        while (source.TryReadFieldHeader(num2));
                                        // The list is assigned back only if it was newly created.
                                        // An existing list has already been appended to in place.
                                        list = ((list == needs) ? null : needs);
                                        if (list != null)
                                        {
                                            instance.needs = list;
                                        }
                                    }
                                    else
                                    {
                                        if (fieldNumber == 7)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new ArtikulData();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            // New entries are added to the current skills
                                            // dictionary. A SkillId that repeats, either within
                                            // the stream or against an entry already present,
                                            // makes Dictionary.Add throw.
                                            Dictionary<SkillId, SkillData> skills = instance.skills;
                                            Dictionary<SkillId, SkillData> dictionary = skills;
                                            if (skills == null)
                                            {
                                                skills = new Dictionary<SkillId, SkillData>();
                                            }
                                            int num3 = source.FieldNumber;
                                            do
                                            {
                                                KeyValuePair<SkillId, SkillData> keyValuePair = default(KeyValuePair<SkillId, SkillData>);
                                                SubItemToken token2 = ProtoReader.StartSubItem(source);
                                                KeyValuePair<SkillId, SkillData> keyValuePair3 = Read(keyValuePair, source);
                                                ProtoReader.EndSubItem(token2, source);
                                                skills.Add(keyValuePair3.Key, keyValuePair3.Value);
                                            }
                                            while (source.TryReadFieldHeader(num3));
                                            // The dictionary is stored on the instance only when
                                            // it was created here. Otherwise the original object
                                            // already holds the added entries.
                                            dictionary = ((dictionary == skills) ? null : skills);
                                            if (dictionary != null)
                                            {
                                                instance.skills = dictionary;
                                            }
                                        }
                                        else
                                        {
                                            if (fieldNumber == 8)
                                            {
                                                if (instance == null)
                                                {
                                                    instance = new ArtikulData();
                                                    ProtoReader.NoteObject(instance, source);
                                                }
                                                string text3 = source.ReadString();
                                                // A null imagePath from the reader is ignored, so
                                                // the existing path is kept.
                                                if (text3 != null)
                                                {
                                                    instance.imagePath = text3;
                                                }
                                            }
                                            else
                                            {
                                                // An unrecognised field is skipped by wire type once
                                                // the object exists.
                                                if (instance == null)
                                                {
                                                    instance = new ArtikulData();
                                                    ProtoReader.NoteObject(instance, source);
                                                }
                                                source.SkipField();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // An empty message with no instance passed in still produces a new ArtikulData rather
            // than null.
            if (instance == null)
            {
                instance = new ArtikulData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Each int-keyed entry is written as its own field 1 sub-message, in enumeration order.
        /// Null and empty dictionaries both write nothing.
        /// </summary>
        private static void Write(ArtikulStorageData instance, ProtoWriter dest)
        {
            Dictionary<int, ArtikulData> data = instance.Data;
            if (data != null)
            {
                foreach (KeyValuePair<int, ArtikulData> keyValuePair in data)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(keyValuePair, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }

        /// <summary>
        /// Appends every field 1 entry to instance.Data, creating the dictionary if needed, and
        /// skips all other fields.
        /// </summary>
        private static ArtikulStorageData Read(ArtikulStorageData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        instance = new ArtikulStorageData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    Dictionary<int, ArtikulData> data = instance.Data;
                    Dictionary<int, ArtikulData> dictionary = data;
                    if (data == null)
                    {
                        data = new Dictionary<int, ArtikulData>();
                    }
                    // Consecutive field 1 records are read in this inner loop. A non-matching
                    // header is left for the outer while loop.
                    int num = source.FieldNumber;
                    do
                    {
                        KeyValuePair<int, ArtikulData> keyValuePair = default(KeyValuePair<int, ArtikulData>);
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        KeyValuePair<int, ArtikulData> keyValuePair3 = Read(keyValuePair, source);
                        ProtoReader.EndSubItem(token, source);
                        // A key already present in Data, or one seen earlier in the stream, makes
                        // Add throw ArgumentException.
                        data.Add(keyValuePair3.Key, keyValuePair3.Value);
                    }
                    while (source.TryReadFieldHeader(num));
                    // A new dictionary is assigned only when none existed. An existing one was
                    // extended in place.
                    dictionary = ((dictionary == data) ? null : data);
                    if (dictionary != null)
                    {
                        instance.Data = dictionary;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new ArtikulStorageData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                }
            }
            // With no fields and no instance passed in, a new ArtikulStorageData is returned.
            if (instance == null)
            {
                instance = new ArtikulStorageData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes key, title, sortNum, moneyType and moneyCount as fields 1 to 5. It leaves out
        /// null strings, zero integers and Rub, the MoneyType member treated as the default.
        /// </summary>
        private static void Write(BankData instance, ProtoWriter dest)
        {
            // A derived class instance throws rather than being written with BankData's fields.
            if (instance.GetType() != typeof(BankData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(BankData), instance.GetType());
            }
            string key = instance.key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(key, dest);
            }
            string title = instance.title;
            if (title != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(title, dest);
            }
            int sortNum = instance.sortNum;
            if (sortNum != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(sortNum, dest);
            }
            MoneyType moneyType = instance.moneyType;
            // Rub is left off, so after reading the object keeps whatever moneyType it started
            // with. Eur and Usd are written as varint 1 and 2 under field 4 (bytes 20 01 and 20
            // 02).
            if (moneyType != MoneyType.Rub)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                switch (moneyType)
                {
                    case MoneyType.Rub:
                        ProtoWriter.WriteInt32(0, dest);
                        break;
                    case MoneyType.Eur:
                        ProtoWriter.WriteInt32(1, dest);
                        break;
                    case MoneyType.Usd:
                        ProtoWriter.WriteInt32(2, dest);
                        break;
                    // A MoneyType value outside the three named members throws instead of being
                    // written.
                    default:
                        ProtoWriter.ThrowEnumException(dest, moneyType);
                        break;
                }
            }
            int moneyCount = instance.moneyCount;
            if (moneyCount != 0)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                ProtoWriter.WriteInt32(moneyCount, dest);
            }
        }

        /// <summary>
        /// Merges fields 1 to 5 into instance using the same lazy-create, skip-unknown loop as the
        /// other readers, and returns a new BankData if the stream is empty.
        /// </summary>
        private static BankData Read(BankData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        instance = new BankData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string text = source.ReadString();
                    // A null key from the reader does not overwrite the current key.
                    if (text != null)
                    {
                        instance.key = text;
                    }
                }
                else
                {
                    if (fieldNumber == 2)
                    {
                        if (instance == null)
                        {
                            instance = new BankData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string text2 = source.ReadString();
                        if (text2 != null)
                        {
                            instance.title = text2;
                        }
                    }
                    else
                    {
                        if (fieldNumber == 3)
                        {
                            if (instance == null)
                            {
                                instance = new BankData();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int sortNum = source.ReadInt32();
                            instance.sortNum = sortNum;
                        }
                        else
                        {
                            if (fieldNumber == 4)
                            {
                                if (instance == null)
                                {
                                    instance = new BankData();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                // Codes 0 to 2 map to Rub, Eur and Usd through the switch. Any
                                // other code throws, and the Rub assignment after that call only
                                // satisfies definite assignment.
                                int num = source.ReadInt32();
                                MoneyType moneyType;
                                switch (num)
                                {
                                    case 0:
                                        moneyType = MoneyType.Rub;
                                        break;
                                    case 1:
                                        moneyType = MoneyType.Eur;
                                        break;
                                    case 2:
                                        moneyType = MoneyType.Usd;
                                        break;
                                    default:
                                        source.ThrowEnumException(typeof(MoneyType), num);
                                        moneyType = MoneyType.Rub;
                                        break;
                                }
                                instance.moneyType = moneyType;
                            }
                            else
                            {
                                if (fieldNumber == 5)
                                {
                                    if (instance == null)
                                    {
                                        instance = new BankData();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    int moneyCount = source.ReadInt32();
                                    instance.moneyCount = moneyCount;
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new BankData();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    // Fields numbered above 5 or otherwise unknown are skipped,
                                    // keeping older readers compatible with extra fields.
                                    source.SkipField();
                                }
                            }
                        }
                    }
                }
            }
            if (instance == null)
            {
                instance = new BankData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Each string-keyed BankData entry is written as a separate field 1 sub-message, in
        /// enumeration order. A null dictionary writes nothing.
        /// </summary>
        private static void Write(BankStorageData instance, ProtoWriter dest)
        {
            Dictionary<string, BankData> data = instance.Data;
            if (data != null)
            {
                foreach (KeyValuePair<string, BankData> keyValuePair in data)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(null, dest);
                    Write(keyValuePair, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }

        /// <summary>
        /// Adds every field 1 pair to instance.Data. Dictionary.Add throws on a repeated key, and
        /// it throws ArgumentNullException if a decoded pair has a null key.
        /// </summary>
        private static BankStorageData Read(BankStorageData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        instance = new BankStorageData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    Dictionary<string, BankData> data = instance.Data;
                    Dictionary<string, BankData> dictionary = data;
                    if (data == null)
                    {
                        data = new Dictionary<string, BankData>();
                    }
                    // Keeps reading field 1 records while they are consecutive. The first header
                    // with a different number is left for the outer loop.
                    int num = source.FieldNumber;
                    do
                    {
                        KeyValuePair<string, BankData> keyValuePair = default(KeyValuePair<string, BankData>);
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        KeyValuePair<string, BankData> keyValuePair3 = Read(keyValuePair, source);
                        ProtoReader.EndSubItem(token, source);
                        data.Add(keyValuePair3.Key, keyValuePair3.Value);
                    }
                    while (source.TryReadFieldHeader(num));
                    // The dictionary is stored back only when a new one was created during this
                    // read.
                    dictionary = ((dictionary == data) ? null : data);
                    if (dictionary != null)
                    {
                        instance.Data = dictionary;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new BankStorageData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                }
            }
            // An empty stream with no instance passed in yields a fresh BankStorageData.
            if (instance == null)
            {
                instance = new BankStorageData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// id, minAmount and maxAmount are written even when they are zero, while title, needs and
        /// items are left out when null. Example: id 0, minAmount 1, maxAmount 10, a null title and
        /// null lists give 08 00 18 01 20 0A. Because these three are always on the wire, merging
        /// into an existing object always overwrites them.
        /// </summary>
        private static void Write(BonusData instance, ProtoWriter dest)
        {
            int id = instance.id;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(id, dest);
            string title = instance.title;
            if (title != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(title, dest);
            }
            int minAmount = instance.minAmount;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(minAmount, dest);
            int maxAmount = instance.maxAmount;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxAmount, dest);
            List<NeedData> needs = instance.needs;
            // Each need is written as a separate field 5 sub-message, in list order.
            if (needs != null)
            {
                foreach (NeedData instance2 in needs)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(instance2, dest);
                    Write(instance2, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
            List<BonusItemData> items = instance.items;
            // Each BonusItemData becomes a separate field 6 sub-message, written in list order
            // after all the needs.
            if (items != null)
            {
                foreach (BonusItemData instance3 in items)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                    SubItemToken token2 = ProtoWriter.StartSubItem(instance3, dest);
                    Write(instance3, dest);
                    ProtoWriter.EndSubItem(token2, dest);
                }
            }
        }

        /// <summary>
        /// Merges fields 1 to 6 into instance. Integers and non-null titles overwrite the current
        /// values, while needs and items are appended to any existing lists.
        /// </summary>
        private static BonusData Read(BonusData instance, ProtoReader source)
        {
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                if (fieldNumber == 1)
                {
                    if (instance == null)
                    {
                        instance = new BonusData();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int id = source.ReadInt32();
                    instance.id = id;
                }
                else
                {
                    if (fieldNumber == 2)
                    {
                        if (instance == null)
                        {
                            instance = new BonusData();
                            ProtoReader.NoteObject(instance, source);
                        }
                        string text = source.ReadString();
                        // A null title from the reader is ignored, and the current title remains.
                        if (text != null)
                        {
                            instance.title = text;
                        }
                    }
                    else
                    {
                        if (fieldNumber == 3)
                        {
                            if (instance == null)
                            {
                                instance = new BonusData();
                                ProtoReader.NoteObject(instance, source);
                            }
                            int minAmount = source.ReadInt32();
                            instance.minAmount = minAmount;
                        }
                        else
                        {
                            if (fieldNumber == 4)
                            {
                                if (instance == null)
                                {
                                    instance = new BonusData();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                int maxAmount = source.ReadInt32();
                                instance.maxAmount = maxAmount;
                            }
                            else
                            {
                                if (fieldNumber == 5)
                                {
                                    if (instance == null)
                                    {
                                        instance = new BonusData();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    // Needs from the stream are appended to the current list, so
                                    // merging into an object that already has needs keeps the old
                                    // ones as well.
                                    List<NeedData> needs = instance.needs;
                                    List<NeedData> list = needs;
                                    if (needs == null)
                                    {
                                        needs = new List<NeedData>();
                                    }
                                    // Consecutive field 5 records are consumed here through
                                    // TryReadFieldHeader. A needs run broken up by other fields is
                                    // resumed by the outer loop into the same list.
                                    int num = source.FieldNumber;
                                    do
                                    {
                                        SubItemToken token = ProtoReader.StartSubItem(source);
                                        NeedData item = Read((NeedData)null, source);
                                        ProtoReader.EndSubItem(token, source);
                                        needs.Add(item);
                                    }
                                    while (source.TryReadFieldHeader(num));
                                    list = ((list == needs) ? null : needs);
                                    if (list != null)
                                    {
                                        instance.needs = list;
                                    }
                                }
                                else
                                {
                                    if (fieldNumber == 6)
                                    {
                                        if (instance == null)
                                        {
                                            instance = new BonusData();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Items follow the same append-and-assign-back pattern as
                                        // needs, with one Read call per field 6 sub-message.
                                        List<BonusItemData> items = instance.items;
                                        List<BonusItemData> list3 = items;
                                        if (items == null)
                                        {
                                            items = new List<BonusItemData>();
                                        }
                                        int num2 = source.FieldNumber;
                                        do
                                        {
                                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                                            // The cast picks the BonusItemData overload of Read,
                                            // and the null argument gives each element a fresh
                                            // object.
                                            BonusItemData item2 = Read((BonusItemData)null, source);
                                            ProtoReader.EndSubItem(token2, source);
                                            items.Add(item2);
                                        }
                                        while (source.TryReadFieldHeader(num2));
                                        // The list is assigned only when it was created here.
                                        // Otherwise the existing list already holds the appended
                                        // items.
                                        list3 = ((list3 == items) ? null : items);
                                        if (list3 != null)
                                        {
                                            instance.items = list3;
                                        }
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new BonusData();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Unknown fields are skipped after the object has been
                                        // created.
                                        source.SkipField();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // A message with no fields still returns a new BonusData holding its constructor
            // values.
            if (instance == null)
            {
                instance = new BonusData();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
