/*
 * Serializes and deserializes trainer, user and user item records with protobuf-net through
 * private static Write and Read overloads on the partial ProtobufSerializer. A writer emits a
 * field header and then the value. Doubles go out as Fixed64, floats as Fixed32, and integers and
 * booleans as Variant. Nested records and dictionary entries go out as length-prefixed sub-items,
 * bracketed by StartSubItem and EndSubItem. A reader loops on ReadFieldHeader until it returns 0,
 * creates its target lazily, registers it with NoteObject, merges fields into it and skips unknown
 * fields. Dictionary entries pass through the KeyValuePair overloads, and nested records through
 * their own type's overloads.
 */
namespace engine.data
{
	public  sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Fields are merged into obj. The instance is created when the first field arrives, or
		/// after the loop if the message is empty, so the result is never null. Each new instance
		/// is passed to NoteObject before its fields are filled, so the reader can track it.
		/// </summary>
		private static global::TrainerData Read(global::TrainerData obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			// ReadFieldHeader yields the next field number, or 0 at the end of the current message
			// or sub-item, and that 0 ends the loop.
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (obj == null)
					{
						global::TrainerData @object = new global::TrainerData();
						global::ProtoBuf.ProtoReader.NoteObject(@object, reader);
						obj = @object;
					}
					int val = reader.ReadInt32();
					obj.id = val;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::TrainerData object2 = new global::TrainerData();
						global::ProtoBuf.ProtoReader.NoteObject(object2, reader);
						obj = object2;
					}
					string text = reader.ReadString();
					// Only a non-null string is stored, so prefabName otherwise keeps whatever
					// value the target already had.
					if (text != null)
					{
						obj.prefabName = text;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::TrainerData object3 = new global::TrainerData();
						global::ProtoBuf.ProtoReader.NoteObject(object3, reader);
						obj = object3;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.title = text;
					}
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::TrainerData object4 = new global::TrainerData();
						global::ProtoBuf.ProtoReader.NoteObject(object4, reader);
						obj = object4;
					}
					// Field 4 is read as a 32-bit float, so the writer must have sent it with a
					// Fixed32 header for the stream to stay aligned.
					float val2 = reader.ReadSingle();
					obj.lifeTimeOnMap = val2;
					break;
				}
				default:
					if (obj == null)
					{
						global::TrainerData object5 = new global::TrainerData();
						global::ProtoBuf.ProtoReader.NoteObject(object5, reader);
						obj = object5;
					}
					// An unknown field number is skipped according to its wire type, so a message
					// with extra fields still loads and only the known fields are applied.
					reader.SkipField();
					break;
				}
			}
			if (obj == null)
			{
				global::TrainerData object6 = new global::TrainerData();
				global::ProtoBuf.ProtoReader.NoteObject(object6, reader);
				obj = object6;
			}
			return obj;
		}

		/// <summary>
		/// Writes Data as repeated field 1, one length-delimited sub-item per entry, which the
		/// matching Read folds back into a dictionary. A null or empty Data writes nothing.
		/// Dictionary enumeration order is not guaranteed, so the order of entries on the wire can
		/// vary. The dictionary must not be changed during the loop, or its enumerator throws.
		/// </summary>
		private static void Write(global::TraineStorageData obj, global::ProtoBuf.ProtoWriter writer)
		{
			System.Collections.Generic.Dictionary<int, global::TrainerData> data = obj.Data;
			if (data != null)
			{
				global::System.Collections.Generic.Dictionary<int, global::TrainerData>.Enumerator enumerator = data.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<int, global::TrainerData> current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					// The entry is a KeyValuePair struct, so no instance is passed to
					// StartSubItem. The token must be handed back to EndSubItem, which completes
					// the length prefix of this entry.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					// The KeyValuePair overload writes the key and the value inside the sub-item.
					global::engine.data.ProtobufSerializer.Write(current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}

		/// <summary>
		/// Rebuilds Data from repeated field 1 and merges entries into a dictionary that obj
		/// already holds instead of replacing it. Any other field number is skipped.
		/// </summary>
		private static global::TraineStorageData Read(global::TraineStorageData obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				// Anything other than field 1 is skipped, but obj is still created, so a message
				// that holds only unknown fields yields an empty instance.
				if (num != 1)
				{
					if (obj == null)
					{
						global::TraineStorageData @object = new global::TraineStorageData();
						global::ProtoBuf.ProtoReader.NoteObject(@object, reader);
						obj = @object;
					}
					reader.SkipField();
					continue;
				}
				if (obj == null)
				{
					global::TraineStorageData object2 = new global::TraineStorageData();
					global::ProtoBuf.ProtoReader.NoteObject(object2, reader);
					obj = object2;
				}
				// value keeps the dictionary that obj had before this pass, so the code can tell
				// after the loop whether a new one was made.
				System.Collections.Generic.Dictionary<int, global::TrainerData> data = obj.Data;
				System.Collections.Generic.Dictionary<int, global::TrainerData> value = data;
				if (data == null)
				{
					data = new System.Collections.Generic.Dictionary<int, global::TrainerData>();
				}
				int fieldNumber = reader.FieldNumber;
				// The do/while drains every consecutive field 1 entry in one pass. A later field 1
				// that follows some other field re-enters the outer loop and finds this dictionary
				// already on obj.Data, so its entries accumulate there.
				do
				{
					// Entries are added through ICollection.Add, which throws on a key that is
					// already present. A repeated key in the stream, or a key that obj.Data
					// already held, makes the read fail.
					System.Collections.Generic.Dictionary<int, global::TrainerData> local = data;
					global::System.Collections.Generic.KeyValuePair<int, global::TrainerData> item = default(global::System.Collections.Generic.KeyValuePair<int, global::TrainerData>);
					global::System.Collections.Generic.KeyValuePair<int, global::TrainerData> entry = item;
					// StartSubItem limits the reader to this entry's length. EndSubItem must
					// follow with the same token to move past the entry.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each entry starts from a default pair, and the KeyValuePair Read fills in
					// its key and value from the sub-item.
					global::System.Collections.Generic.KeyValuePair<int, global::TrainerData> local2 = global::engine.data.ProtobufSerializer.Read(entry, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					((System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::TrainerData>>)local).Add(local2);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Example: if obj.Data was null, value is null and data is new, so value differs
				// from data and the new dictionary is assigned. If obj.Data existed, value equals
				// data and becomes null, so nothing is assigned, because the entries were already
				// added in place.
				value = ((value == data) ? null : data);
				if (value != null)
				{
					obj.Data = value;
				}
			}
			// An empty message still returns a new instance, so callers never receive null.
			if (obj == null)
			{
				global::TraineStorageData object3 = new global::TraineStorageData();
				global::ProtoBuf.ProtoReader.NoteObject(object3, reader);
				obj = object3;
			}
			return obj;
		}

		/// <summary>
		/// Writes the nine User fields and omits any field at its default: a null string, 0, 0.0,
		/// 0f, false, or a null or empty dictionary. An all-default User therefore writes no
		/// fields. Omitted fields are absent on read, so merging keeps the target's value. For
		/// example, writing level 0 and then reading into a User whose level is 7 leaves level at
		/// 7.
		/// </summary>
		private static void Write(global::User obj, global::ProtoBuf.ProtoWriter writer)
		{
			string nick = obj.nick;
			if (nick != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.ProtoWriter.WriteString(nick, writer);
			}
			double timeRegistered = obj.timeRegistered;
			if (timeRegistered != 0.0)
			{
				// A double goes out as Fixed64, eight bytes, which matches ReadDouble in the
				// reader.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed64, writer);
				global::ProtoBuf.ProtoWriter.WriteDouble(timeRegistered, writer);
			}
			int level = obj.level;
			if (level != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			}
			int exp = obj.exp;
			if (exp != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
			}
			float expPersent = obj.expPersent;
			if (expPersent != 0f)
			{
				// A float goes out as Fixed32, four bytes, which matches ReadSingle in the reader.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed32, writer);
				global::ProtoBuf.ProtoWriter.WriteSingle(expPersent, writer);
			}
			System.Collections.Generic.Dictionary<global::MoneyType, int> money = obj.money;
			if (money != null)
			{
				global::System.Collections.Generic.Dictionary<global::MoneyType, int>.Enumerator enumerator = money.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<global::MoneyType, int> current = enumerator.Current;
					// Each money entry is its own field 6 sub-item. A null or empty dictionary
					// writes no field 6, and reading then leaves money as it was.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					global::engine.data.ProtobufSerializer.Write(current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			bool isPayment = obj.isPayment;
			// Only true is written, because false is the default when the field is absent.
			if (isPayment)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteBoolean(isPayment, writer);
			}
			int cups = obj.cups;
			if (cups != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(cups, writer);
			}
			int league = obj.league;
			if (league != 0)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
				global::ProtoBuf.ProtoWriter.WriteInt32(league, writer);
			}
		}

		/// <summary>
		/// Merges fields 1 to 9 into obj. On the first field it creates a User with the
		/// parameterless constructor and registers it via NoteObject. Fields missing from the
		/// message keep the values that obj already had.
		/// </summary>
		private static global::User Read(global::User obj, global::ProtoBuf.ProtoReader reader)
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
						global::User @object = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(@object, reader);
						obj = @object;
					}
					string text = reader.ReadString();
					if (text != null)
					{
						obj.nick = text;
					}
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::User object2 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object2, reader);
						obj = object2;
					}
					double val = reader.ReadDouble();
					obj.timeRegistered = val;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::User object3 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object3, reader);
						obj = object3;
					}
					int val2 = reader.ReadInt32();
					obj.level = val2;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::User object4 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object4, reader);
						obj = object4;
					}
					int val3 = reader.ReadInt32();
					obj.exp = val3;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						global::User object5 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object5, reader);
						obj = object5;
					}
					float val4 = reader.ReadSingle();
					obj.expPersent = val4;
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						global::User object6 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object6, reader);
						obj = object6;
					}
					// money entries are appended to the existing dictionary when there is one. The
					// comparison after the loop assigns the new dictionary only if obj.money was
					// null.
					System.Collections.Generic.Dictionary<global::MoneyType, int> money = obj.money;
					System.Collections.Generic.Dictionary<global::MoneyType, int> value = money;
					if (money == null)
					{
						money = new System.Collections.Generic.Dictionary<global::MoneyType, int>();
					}
					int fieldNumber = reader.FieldNumber;
					// TryReadFieldHeader consumes the next header only when its number matches
					// field 6. A different header is left for the outer ReadFieldHeader.
					do
					{
						// A duplicate MoneyType key makes the Add throw, whether it repeats within
						// the stream or matches an entry already in obj.money.
						System.Collections.Generic.Dictionary<global::MoneyType, int> local = money;
						global::System.Collections.Generic.KeyValuePair<global::MoneyType, int> item = default(global::System.Collections.Generic.KeyValuePair<global::MoneyType, int>);
						global::System.Collections.Generic.KeyValuePair<global::MoneyType, int> entry = item;
						global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::System.Collections.Generic.KeyValuePair<global::MoneyType, int> local2 = global::engine.data.ProtobufSerializer.Read(entry, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
						((System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<global::MoneyType, int>>)local).Add(local2);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					value = ((value == money) ? null : money);
					if (value != null)
					{
						obj.money = value;
					}
					break;
				}
				case 7:
				{
					if (obj == null)
					{
						global::User object7 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object7, reader);
						obj = object7;
					}
					bool val5 = reader.ReadBoolean();
					obj.isPayment = val5;
					break;
				}
				case 8:
				{
					if (obj == null)
					{
						global::User object8 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object8, reader);
						obj = object8;
					}
					int val6 = reader.ReadInt32();
					obj.cups = val6;
					break;
				}
				case 9:
				{
					if (obj == null)
					{
						global::User object9 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object9, reader);
						obj = object9;
					}
					int val7 = reader.ReadInt32();
					obj.league = val7;
					break;
				}
				default:
					if (obj == null)
					{
						global::User object10 = new global::User();
						global::ProtoBuf.ProtoReader.NoteObject(object10, reader);
						obj = object10;
					}
					reader.SkipField();
					break;
				}
			}
			if (obj == null)
			{
				global::User object11 = new global::User();
				global::ProtoBuf.ProtoReader.NoteObject(object11, reader);
				obj = object11;
			}
			return obj;
		}

		/// <summary>
		/// Writes all seven fields unconditionally, zeros and false included, so on read every
		/// field is present and overwrites the target. Example: amount 0 is still sent as field 3
		/// with value 0, whereas the User writer drops zero values.
		/// </summary>
		private static void Write(global::UserArtikul obj, global::ProtoBuf.ProtoWriter writer)
		{
			int id = obj.Id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
			int artikulId = obj.artikulId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(artikulId, writer);
			int amount = obj.amount;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
			// cTime is a double and uses Fixed64, so the reader must call ReadDouble for field 4
			// to stay aligned.
			double cTime = obj.cTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(cTime, writer);
			bool used = obj.used;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(used, writer);
			int level = obj.level;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, writer);
			int hp = obj.hp;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(hp, writer);
		}

		/// <summary>
		/// Merges fields 1 to 7 into obj. A missing target is created with
		/// BclHelpers.GetUninitializedObject, which runs no constructor or field initializer.
		/// Fields absent from the message therefore stay at their zero defaults instead of any
		/// constructor-set value.
		/// </summary>
		private static global::UserArtikul Read(global::UserArtikul obj, global::ProtoBuf.ProtoReader reader)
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
						global::UserArtikul @object = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(@object, reader);
						obj = @object;
					}
					int val = reader.ReadInt32();
					obj.Id = val;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::UserArtikul object2 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object2, reader);
						obj = object2;
					}
					int val2 = reader.ReadInt32();
					obj.artikulId = val2;
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::UserArtikul object3 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object3, reader);
						obj = object3;
					}
					int val3 = reader.ReadInt32();
					obj.amount = val3;
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::UserArtikul object4 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object4, reader);
						obj = object4;
					}
					double val4 = reader.ReadDouble();
					obj.cTime = val4;
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						global::UserArtikul object5 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object5, reader);
						obj = object5;
					}
					// Field 5 arrives as a Variant boolean, matching WriteBoolean in the writer.
					bool val5 = reader.ReadBoolean();
					obj.used = val5;
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						global::UserArtikul object6 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object6, reader);
						obj = object6;
					}
					int val6 = reader.ReadInt32();
					obj.level = val6;
					break;
				}
				case 7:
				{
					if (obj == null)
					{
						global::UserArtikul object7 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object7, reader);
						obj = object7;
					}
					int val7 = reader.ReadInt32();
					obj.hp = val7;
					break;
				}
				default:
					if (obj == null)
					{
						global::UserArtikul object8 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
						global::ProtoBuf.ProtoReader.NoteObject(object8, reader);
						obj = object8;
					}
					reader.SkipField();
					break;
				}
			}
			if (obj == null)
			{
				global::UserArtikul object9 = (global::UserArtikul)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserArtikul));
				global::ProtoBuf.ProtoReader.NoteObject(object9, reader);
				obj = object9;
			}
			return obj;
		}

		/// <summary>
		/// Each Data entry becomes one field 1 sub-item holding a KeyValuePair of int and
		/// UserArtikul. A null Data writes nothing.
		/// </summary>
		private static void Write(global::UserArtikulStorageData obj, global::ProtoBuf.ProtoWriter writer)
		{
			System.Collections.Generic.Dictionary<int, global::UserArtikul> data = obj.Data;
			if (data != null)
			{
				global::System.Collections.Generic.Dictionary<int, global::UserArtikul>.Enumerator enumerator = data.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul> current = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					global::engine.data.ProtobufSerializer.Write(current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
		}

		/// <summary>
		/// Rebuilds Data from field 1 entries and skips other fields. It appends to an existing
		/// dictionary, or assigns a new one when obj.Data was null.
		/// </summary>
		private static global::UserArtikulStorageData Read(global::UserArtikulStorageData obj, global::ProtoBuf.ProtoReader reader)
		{
			int num;
			while ((num = reader.ReadFieldHeader()) > 0)
			{
				if (num != 1)
				{
					if (obj == null)
					{
						global::UserArtikulStorageData @object = new global::UserArtikulStorageData();
						global::ProtoBuf.ProtoReader.NoteObject(@object, reader);
						obj = @object;
					}
					reader.SkipField();
					continue;
				}
				if (obj == null)
				{
					global::UserArtikulStorageData object2 = new global::UserArtikulStorageData();
					global::ProtoBuf.ProtoReader.NoteObject(object2, reader);
					obj = object2;
				}
				System.Collections.Generic.Dictionary<int, global::UserArtikul> data = obj.Data;
				System.Collections.Generic.Dictionary<int, global::UserArtikul> value = data;
				if (data == null)
				{
					data = new System.Collections.Generic.Dictionary<int, global::UserArtikul>();
				}
				// The field number is captured once, so TryReadFieldHeader keeps taking only
				// further field 1 headers.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.Dictionary<int, global::UserArtikul> local = data;
					global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul> item = default(global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul>);
					global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul> entry = item;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Each value comes from the KeyValuePair Read overload for int and
					// UserArtikul.
					global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul> local2 = global::engine.data.ProtobufSerializer.Read(entry, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					((System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<int, global::UserArtikul>>)local).Add(local2);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
				// Only a dictionary created in this pass is assigned, because a reused one already
				// holds the new entries.
				value = ((value == data) ? null : data);
				if (value != null)
				{
					obj.Data = value;
				}
			}
			if (obj == null)
			{
				global::UserArtikulStorageData object3 = new global::UserArtikulStorageData();
				global::ProtoBuf.ProtoReader.NoteObject(object3, reader);
				obj = object3;
			}
			return obj;
		}

		/// <summary>
		/// Always writes Id, then the user record, skill dictionary, slot list, settings, stats and
		/// lure list, each omitted when null. Nested records and list items are written as
		/// length-delimited sub-items through their own Write overloads, so one UserData message
		/// carries the whole nested tree.
		/// </summary>
		private static void Write(global::UserData obj, global::ProtoBuf.ProtoWriter writer)
		{
			int id = obj.Id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
			global::User user = obj.user;
			if (user != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
				// Unlike a dictionary entry, the nested record instance itself is passed to
				// StartSubItem.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(user, writer);
				global::engine.data.ProtobufSerializer.Write(user, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			System.Collections.Generic.Dictionary<global::SkillId, global::SkillData> skillStorage = obj.skillStorage;
			if (skillStorage != null)
			{
				global::System.Collections.Generic.Dictionary<global::SkillId, global::SkillData>.Enumerator enumerator = skillStorage.GetEnumerator();
				while (enumerator.MoveNext())
				{
					global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> current = enumerator.Current;
					// Each skill entry is one field 3 sub-item. The reader adds them back into a
					// dictionary, so keys must be unique.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
					global::engine.data.ProtobufSerializer.Write(current, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				}
			}
			System.Collections.Generic.List<global::UserSlotData> slotStorage = obj.slotStorage;
			if (slotStorage != null)
			{
				global::System.Collections.Generic.List<global::UserSlotData>.Enumerator enumerator2 = slotStorage.GetEnumerator();
				while (enumerator2.MoveNext())
				{
					global::UserSlotData current2 = enumerator2.Current;
					// Slots go out in list order, one field 4 sub-item per element, and the reader
					// appends them in that same order.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(current2, writer);
					global::engine.data.ProtobufSerializer.Write(current2, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
			global::UserSettingsData settings = obj.settings;
			if (settings != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(settings, writer);
				global::engine.data.ProtobufSerializer.Write(settings, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
			global::UserStatsData stats = obj.stats;
			if (stats != null)
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(stats, writer);
				global::engine.data.ProtobufSerializer.Write(stats, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
			}
			System.Collections.Generic.List<global::UserLureData> activeLureStorage = obj.activeLureStorage;
			if (activeLureStorage != null)
			{
				global::System.Collections.Generic.List<global::UserLureData>.Enumerator enumerator3 = activeLureStorage.GetEnumerator();
				while (enumerator3.MoveNext())
				{
					global::UserLureData current3 = enumerator3.Current;
					// Active lures use the same pattern as slots, under field 7.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
					global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(current3, writer);
					global::engine.data.ProtobufSerializer.Write(current3, writer);
					global::ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
				}
			}
		}

		/// <summary>
		/// Merges fields 1 to 7 into obj. A missing UserData is created with
		/// GetUninitializedObject, so no constructor runs and any record or collection that is not
		/// sent stays null. Nested records are merged into their existing instances, and lists and
		/// dictionaries are appended to.
		/// </summary>
		private static global::UserData Read(global::UserData obj, global::ProtoBuf.ProtoReader reader)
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
						global::UserData @object = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(@object, reader);
						obj = @object;
					}
					int val = reader.ReadInt32();
					obj.Id = val;
					break;
				}
				case 2:
				{
					if (obj == null)
					{
						global::UserData object2 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object2, reader);
						obj = object2;
					}
					// The existing user is passed as the merge target, so nested fields update it
					// in place. Read(User) returns that same object whenever it is non-null.
					global::User user = obj.user;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::User user2 = global::engine.data.ProtobufSerializer.Read(user, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
					global::User value = user2;
					if (value != null)
					{
						obj.user = value;
					}
					break;
				}
				case 3:
				{
					if (obj == null)
					{
						global::UserData object3 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object3, reader);
						obj = object3;
					}
					// Skill entries are added to the existing dictionary, and a SkillId that is
					// already present makes the Add throw.
					System.Collections.Generic.Dictionary<global::SkillId, global::SkillData> skillStorage = obj.skillStorage;
					System.Collections.Generic.Dictionary<global::SkillId, global::SkillData> value2 = skillStorage;
					if (skillStorage == null)
					{
						skillStorage = new System.Collections.Generic.Dictionary<global::SkillId, global::SkillData>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.Dictionary<global::SkillId, global::SkillData> local = skillStorage;
						global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> item = default(global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData>);
						global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> entry = item;
						global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData> local2 = global::engine.data.ProtobufSerializer.Read(entry, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
						((System.Collections.Generic.ICollection<global::System.Collections.Generic.KeyValuePair<global::SkillId, global::SkillData>>)local).Add(local2);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
					value2 = ((value2 == skillStorage) ? null : skillStorage);
					if (value2 != null)
					{
						obj.skillStorage = value2;
					}
					break;
				}
				case 4:
				{
					if (obj == null)
					{
						global::UserData object4 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object4, reader);
						obj = object4;
					}
					// Slots are appended, not replaced. Example: reading a message with 3 slots
					// into a UserData that holds 2 leaves 5.
					System.Collections.Generic.List<global::UserSlotData> slotStorage = obj.slotStorage;
					System.Collections.Generic.List<global::UserSlotData> value3 = slotStorage;
					if (slotStorage == null)
					{
						slotStorage = new System.Collections.Generic.List<global::UserSlotData>();
					}
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each slot is read with null as the target, so it never merges into an
						// existing element.
						global::UserSlotData slot = global::engine.data.ProtobufSerializer.Read((global::UserSlotData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
						slotStorage.Add(slot);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
					value3 = ((value3 == slotStorage) ? null : slotStorage);
					if (value3 != null)
					{
						obj.slotStorage = value3;
					}
					break;
				}
				case 5:
				{
					if (obj == null)
					{
						global::UserData object5 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object5, reader);
						obj = object5;
					}
					// Settings merge into the current settings object in the same way as user.
					global::UserSettingsData settings = obj.settings;
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::UserSettingsData settings2 = global::engine.data.ProtobufSerializer.Read(settings, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					global::UserSettingsData value4 = settings2;
					if (value4 != null)
					{
						obj.settings = value4;
					}
					break;
				}
				case 6:
				{
					if (obj == null)
					{
						global::UserData object6 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object6, reader);
						obj = object6;
					}
					// Stats likewise merge into obj.stats when it is already set.
					global::UserStatsData stats = obj.stats;
					global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					global::UserStatsData stats2 = global::engine.data.ProtobufSerializer.Read(stats, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
					global::UserStatsData value5 = stats2;
					if (value5 != null)
					{
						obj.stats = value5;
					}
					break;
				}
				case 7:
				{
					if (obj == null)
					{
						global::UserData object7 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object7, reader);
						obj = object7;
					}
					// Lures are appended to the existing list, so repeated reads into the same
					// UserData make it grow.
					System.Collections.Generic.List<global::UserLureData> activeLureStorage = obj.activeLureStorage;
					System.Collections.Generic.List<global::UserLureData> value6 = activeLureStorage;
					if (activeLureStorage == null)
					{
						activeLureStorage = new System.Collections.Generic.List<global::UserLureData>();
					}
					int fieldNumber3 = reader.FieldNumber;
					do
					{
						global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
						global::UserLureData lure = global::engine.data.ProtobufSerializer.Read((global::UserLureData)null, reader);
						global::ProtoBuf.ProtoReader.EndSubItem(token6, reader);
						activeLureStorage.Add(lure);
					}
					while (reader.TryReadFieldHeader(fieldNumber3));
					value6 = ((value6 == activeLureStorage) ? null : activeLureStorage);
					if (value6 != null)
					{
						obj.activeLureStorage = value6;
					}
					break;
				}
				default:
					if (obj == null)
					{
						global::UserData object8 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
						global::ProtoBuf.ProtoReader.NoteObject(object8, reader);
						obj = object8;
					}
					reader.SkipField();
					break;
				}
			}
			// An empty message returns an uninitialized UserData whose fields are all at their
			// zero or null defaults.
			if (obj == null)
			{
				global::UserData object9 = (global::UserData)global::ProtoBuf.BclHelpers.GetUninitializedObject(typeof(global::UserData));
				global::ProtoBuf.ProtoReader.NoteObject(object9, reader);
				obj = object9;
			}
			return obj;
		}

		/// <summary>
		/// Writes all five fields unconditionally. cTime, latitude and longitude are doubles
		/// written as Fixed64, so each one costs a header plus eight bytes even when its value is
		/// 0.0.
		/// </summary>
		private static void Write(global::UserLureData obj, global::ProtoBuf.ProtoWriter writer)
		{
			int id = obj.Id;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(id, writer);
			int artikulId = obj.artikulId;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(artikulId, writer);
			double cTime = obj.cTime;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(cTime, writer);
			double latitude = obj.latitude;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(latitude, writer);
			double longitude = obj.longitude;
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Fixed64, writer);
			global::ProtoBuf.ProtoWriter.WriteDouble(longitude, writer);
		}
	}
}
