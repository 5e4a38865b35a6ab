/*
 * Serializes map, mini-game, mode-settings and requirement records to protocol buffer wire format
 * and reads them back, using hand-written static Write/Read pairs on the partial TypeModel. Each
 * Write emits a field only when its value differs from the type's default, except for a few ints
 * that are always written. Each Read loops over field headers, creates the target object when the
 * first field arrives and registers it with NoteObject before filling it. The storage types hold
 * an int-keyed dictionary written as repeated field 1, with each entry a length-delimited sub-item
 * handled by the KeyValuePair overloads of Write and Read. Nested records such as gold bars use
 * the same StartSubItem/EndSubItem token pairing.
 */
using ProtoBuf;using ProtoBuf.Meta;using System;using System.Collections.Generic;
namespace engine.data {
public sealed partial class ProtobufSerializer : TypeModel {
/// <summary>
/// Writes finishRaceTime, bonusId and extraBonusId as fields 1 to 3 and skips any that equal zero.
/// For example, bonusId 7 with the other two at zero produces only the tag byte 0x10 (field 2,
/// varint) followed by 0x07. A zero is therefore read back as whatever the MapRewardData
/// constructor leaves, not as an explicit zero.
/// </summary>
private static void Write(MapRewardData obj, ProtoWriter writer){
// Only the exact MapRewardData type is accepted. A derived instance is handed to
// ThrowUnexpectedSubtype, since any extra members it has would not be covered by the three fields
// written here.
if (obj.GetType() != typeof(MapRewardData)) {ThrowUnexpectedSubtype(typeof(MapRewardData), obj.GetType());}
{float val = obj.finishRaceTime; if(val != default(float)){ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer); ProtoWriter.WriteSingle(val, writer);}}
{int val = obj.bonusId; if(val != default(int)){ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}
{int val = obj.extraBonusId; if(val != default(int)){ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}}
/// <summary>
/// Reads until ReadFieldHeader returns zero, which marks the end of the current message or
/// sub-item. The object is created on the first field seen, or after the loop if the message is
/// empty, so a null argument still yields a non-null result. When a caller passes an existing
/// object, incoming fields overwrite its members in place.
/// </summary>
private static MapRewardData Read(MapRewardData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
case 1:{if(obj == null) {obj = new MapRewardData(); ProtoReader.NoteObject(obj, reader);} float val = reader.ReadSingle(); obj.finishRaceTime = val;} continue;
case 2:{if(obj == null) {obj = new MapRewardData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.bonusId = val;} continue;
case 3:{if(obj == null) {obj = new MapRewardData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.extraBonusId = val;} continue;
// Unknown field numbers are passed over with SkipField, so data carrying extra fields still loads.
// The break only leaves the switch, and the while loop goes on to the next header.
default: if(obj == null) {obj = new MapRewardData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MapRewardData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// Each dictionary entry becomes its own field-1 record. An empty or null Data therefore writes
/// nothing, and on reading, Data is left as the constructor set it.
/// </summary>
private static void Write(MapRewardStorageData obj, ProtoWriter writer){
// Each pair is framed as a length-delimited sub-item (WireType.String), and its key and value are
// written by the KeyValuePair overload of Write. Null is passed to StartSubItem in place of the
// pair, which is a struct.
if (obj.Data != null) {var dic = obj.Data; foreach (var pair in dic) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var token = ProtoWriter.StartSubItem(null, writer); Write(pair, writer); ProtoWriter.EndSubItem(token, writer);}}}
private static MapRewardStorageData Read(MapRewardStorageData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
// Consecutive field-1 entries are read in one pass. TryReadFieldHeader consumes the next header
// only when it carries the same number, so the do-while stops at the first different field or at
// the end. Entries go through ICollection.Add, so a duplicate key in the stream makes the
// Dictionary throw ArgumentException instead of overwriting. An existing Data dictionary is filled
// in place, and the ReferenceEquals check makes sure only a newly created one is assigned back. If
// field 1 appears again after other fields, the later pass appends to the same dictionary.
case 1:{if(obj == null) {obj = new MapRewardStorageData(); ProtoReader.NoteObject(obj, reader);} var dic = obj.Data ?? new Dictionary<int, MapRewardData>(); var fieldNumber = reader.FieldNumber; do { var token = ProtoReader.StartSubItem(reader); var pair = Read(default(KeyValuePair<int, MapRewardData>), reader); ProtoReader.EndSubItem(token, reader); ((ICollection<KeyValuePair<int, MapRewardData>>)dic).Add(pair); } while (reader.TryReadFieldHeader(fieldNumber)); var agg = ReferenceEquals(obj.Data, dic) ? null : dic; if(agg != null){ obj.Data = agg;}} continue;
default: if(obj == null) {obj = new MapRewardStorageData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MapRewardStorageData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// Writes title and sceneName as string fields 1 and 2. A null string is left out, while an empty
/// string is still written with zero length and reads back as empty.
/// </summary>
private static void Write(MapSettingsData obj, ProtoWriter writer){
// Same exact-type guard as for MapRewardData.
if (obj.GetType() != typeof(MapSettingsData)) {ThrowUnexpectedSubtype(typeof(MapSettingsData), obj.GetType());}
{string val = obj.title; if(val != null){ProtoWriter.WriteFieldHeader(1, WireType.String, writer); ProtoWriter.WriteString(val, writer);}}
{string val = obj.sceneName; if(val != null){ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(val, writer);}}}
private static MapSettingsData Read(MapSettingsData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
// A null from ReadString leaves the current title untouched rather than clearing it, and the same
// holds for sceneName below.
case 1:{if(obj == null) {obj = new MapSettingsData(); ProtoReader.NoteObject(obj, reader);} string val = reader.ReadString(); if(val != null){ obj.title = val;}} continue;
case 2:{if(obj == null) {obj = new MapSettingsData(); ProtoReader.NoteObject(obj, reader);} string val = reader.ReadString(); if(val != null){ obj.sceneName = val;}} continue;
default: if(obj == null) {obj = new MapSettingsData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MapSettingsData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// Uses the same repeated field-1 layout as the other storage types, here with MapSettingsData
/// values.
/// </summary>
private static void Write(MapSettingsStorageData obj, ProtoWriter writer){
if (obj.Data != null) {var dic = obj.Data; foreach (var pair in dic) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var token = ProtoWriter.StartSubItem(null, writer); Write(pair, writer); ProtoWriter.EndSubItem(token, writer);}}}
private static MapSettingsStorageData Read(MapSettingsStorageData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
case 1:{if(obj == null) {obj = new MapSettingsStorageData(); ProtoReader.NoteObject(obj, reader);} var dic = obj.Data ?? new Dictionary<int, MapSettingsData>(); var fieldNumber = reader.FieldNumber; do { var token = ProtoReader.StartSubItem(reader); var pair = Read(default(KeyValuePair<int, MapSettingsData>), reader); ProtoReader.EndSubItem(token, reader); ((ICollection<KeyValuePair<int, MapSettingsData>>)dic).Add(pair); } while (reader.TryReadFieldHeader(fieldNumber)); var agg = ReferenceEquals(obj.Data, dic) ? null : dic; if(agg != null){ obj.Data = agg;}} continue;
default: if(obj == null) {obj = new MapSettingsStorageData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MapSettingsStorageData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// MapStorageData holds MapData values, and their encoding is done by the KeyValuePair&lt;int,
/// MapData&gt; overloads of Write and Read.
/// </summary>
private static void Write(MapStorageData obj, ProtoWriter writer){
if (obj.Data != null) {var dic = obj.Data; foreach (var pair in dic) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var token = ProtoWriter.StartSubItem(null, writer); Write(pair, writer); ProtoWriter.EndSubItem(token, writer);}}}
private static MapStorageData Read(MapStorageData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
case 1:{if(obj == null) {obj = new MapStorageData(); ProtoReader.NoteObject(obj, reader);} var dic = obj.Data ?? new Dictionary<int, MapData>(); var fieldNumber = reader.FieldNumber; do { var token = ProtoReader.StartSubItem(reader); var pair = Read(default(KeyValuePair<int, MapData>), reader); ProtoReader.EndSubItem(token, reader); ((ICollection<KeyValuePair<int, MapData>>)dic).Add(pair); } while (reader.TryReadFieldHeader(fieldNumber)); var agg = ReferenceEquals(obj.Data, dic) ? null : dic; if(agg != null){ obj.Data = agg;}} continue;
default: if(obj == null) {obj = new MapStorageData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MapStorageData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// Unlike most records here, id, type and winBonusId are written even when zero, so a zero id still
/// produces the two bytes 0x08 0x00 and is read back explicitly. Strings are written only when
/// non-null, and bars become repeated field 6.
/// </summary>
private static void Write(MiniGameData obj, ProtoWriter writer){
if (obj.GetType() != typeof(MiniGameData)) {ThrowUnexpectedSubtype(typeof(MiniGameData), obj.GetType());}
{int val = obj.id; ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}
{string val = obj.title; if(val != null){ProtoWriter.WriteFieldHeader(2, WireType.String, writer); ProtoWriter.WriteString(val, writer);}}
{global::MiniGameType val = obj.type; ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
// The field header for type is written before this switch. If type is anything other than
// POT_JACK, the header is already in the stream when ThrowEnumException is called. POT_JACK is
// written as its underlying int.
switch(val){ case global::MiniGameType.POT_JACK: ProtoWriter.WriteInt32((int)val, writer); break; default: ProtoWriter.ThrowEnumException(writer, val); break;}}
{string val = obj.prefab; if(val != null){ProtoWriter.WriteFieldHeader(4, WireType.String, writer); ProtoWriter.WriteString(val, writer);}}
{int val = obj.winBonusId; ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}
// Each gold bar is written as a field-6 sub-item, and the item itself is passed to StartSubItem. A
// null list writes nothing; otherwise one field-6 record appears per element, in list order.
if (obj.bars != null) {var lst = obj.bars; foreach ( var item in lst ) { ProtoWriter.WriteFieldHeader(6, WireType.String, writer); var token = ProtoWriter.StartSubItem(item, writer); Write(item, writer); ProtoWriter.EndSubItem(token, writer);}}}
/// <summary>
/// Uses the same lazy-creation loop as the other readers. If a scalar field appears more than once,
/// the last value seen is the one kept.
/// </summary>
private static MiniGameData Read(MiniGameData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
case 1:{if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.id = val;} continue;
case 2:{if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} string val = reader.ReadString(); if(val != null){ obj.title = val;}} continue;
case 3:{if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32();
// The int read is accepted only if it matches POT_JACK. Any other number goes to
// reader.ThrowEnumException with the MiniGameType type, so a stream holding a value outside the
// known members will not load.
switch(val){ case (int)global::MiniGameType.POT_JACK: val = (int)global::MiniGameType.POT_JACK; break; default: reader.ThrowEnumException(typeof(global::MiniGameType), val); break;} obj.type = (global::MiniGameType)val;} continue;
case 4:{if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} string val = reader.ReadString(); if(val != null){ obj.prefab = val;}} continue;
case 5:{if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.winBonusId = val;} continue;
// Bars are appended to an existing list if there is one, so reading into a populated MiniGameData
// adds to its bars rather than replacing them. A fresh list is assigned only when bars was null.
// Each element is read with a null target, so it comes from Read(GoldBarData) rather than from an
// existing instance.
case 6:{if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} var lst = obj.bars ?? new List<GoldBarData>(); var fieldNumber = reader.FieldNumber; do { var token = ProtoReader.StartSubItem(reader); var item = Read((GoldBarData)null, reader); ProtoReader.EndSubItem(token, reader); lst.Add(item); } while (reader.TryReadFieldHeader(fieldNumber)); var agg = ReferenceEquals(obj.bars, lst) ? null : lst; if(agg != null){ obj.bars = agg;}} continue;
default: if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MiniGameData(); ProtoReader.NoteObject(obj, reader);} return obj;}
private static void Write(MiniGameStorageData obj, ProtoWriter writer){
if (obj.Data != null) {var dic = obj.Data; foreach (var pair in dic) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var token = ProtoWriter.StartSubItem(null, writer); Write(pair, writer); ProtoWriter.EndSubItem(token, writer);}}}
private static MiniGameStorageData Read(MiniGameStorageData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
// As with the other storage readers, a key repeated in the stream fails at Add instead of
// replacing the earlier value.
case 1:{if(obj == null) {obj = new MiniGameStorageData(); ProtoReader.NoteObject(obj, reader);} var dic = obj.Data ?? new Dictionary<int, MiniGameData>(); var fieldNumber = reader.FieldNumber; do { var token = ProtoReader.StartSubItem(reader); var pair = Read(default(KeyValuePair<int, MiniGameData>), reader); ProtoReader.EndSubItem(token, reader); ((ICollection<KeyValuePair<int, MiniGameData>>)dic).Add(pair); } while (reader.TryReadFieldHeader(fieldNumber)); var agg = ReferenceEquals(obj.Data, dic) ? null : dic; if(agg != null){ obj.Data = agg;}} continue;
default: if(obj == null) {obj = new MiniGameStorageData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new MiniGameStorageData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// limitTime, limitStartTime and limitPlayers are written as varints only when non-zero. A negative
/// value such as -1 is still written, and under standard protobuf rules WriteInt32 encodes a
/// negative int32 as a ten-byte varint.
/// </summary>
private static void Write(ModeSettingsData obj, ProtoWriter writer){
if (obj.GetType() != typeof(ModeSettingsData)) {ThrowUnexpectedSubtype(typeof(ModeSettingsData), obj.GetType());}
{int val = obj.limitTime; if(val != default(int)){ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}
{int val = obj.limitStartTime; if(val != default(int)){ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}
{int val = obj.limitPlayers; if(val != default(int)){ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}}
/// <summary>
/// Fields map back one to one onto the three limits. A missing field leaves that member as
/// constructed, or as it already was on a passed-in object.
/// </summary>
private static ModeSettingsData Read(ModeSettingsData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
case 1:{if(obj == null) {obj = new ModeSettingsData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.limitTime = val;} continue;
case 2:{if(obj == null) {obj = new ModeSettingsData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.limitStartTime = val;} continue;
case 3:{if(obj == null) {obj = new ModeSettingsData(); ProtoReader.NoteObject(obj, reader);} int val = reader.ReadInt32(); obj.limitPlayers = val;} continue;
default: if(obj == null) {obj = new ModeSettingsData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new ModeSettingsData(); ProtoReader.NoteObject(obj, reader);} return obj;}
private static void Write(ModeSettingsStorageData obj, ProtoWriter writer){
// Entries follow the dictionary's enumeration order. The reader rebuilds them by key, so that
// order has no effect on the result.
if (obj.Data != null) {var dic = obj.Data; foreach (var pair in dic) { ProtoWriter.WriteFieldHeader(1, WireType.String, writer); var token = ProtoWriter.StartSubItem(null, writer); Write(pair, writer); ProtoWriter.EndSubItem(token, writer);}}}
private static ModeSettingsStorageData Read(ModeSettingsStorageData obj, ProtoReader reader){ while(reader.ReadFieldHeader() > 0){switch(reader.FieldNumber){
case 1:{if(obj == null) {obj = new ModeSettingsStorageData(); ProtoReader.NoteObject(obj, reader);} var dic = obj.Data ?? new Dictionary<int, ModeSettingsData>(); var fieldNumber = reader.FieldNumber; do { var token = ProtoReader.StartSubItem(reader); var pair = Read(default(KeyValuePair<int, ModeSettingsData>), reader); ProtoReader.EndSubItem(token, reader); ((ICollection<KeyValuePair<int, ModeSettingsData>>)dic).Add(pair); } while (reader.TryReadFieldHeader(fieldNumber)); var agg = ReferenceEquals(obj.Data, dic) ? null : dic; if(agg != null){ obj.Data = agg;}} continue;
default: if(obj == null) {obj = new ModeSettingsStorageData(); ProtoReader.NoteObject(obj, reader);} reader.SkipField(); break;}} if(obj == null) {obj = new ModeSettingsStorageData(); ProtoReader.NoteObject(obj, reader);} return obj;}
/// <summary>
/// Writes a requirement record: the type enum, a level range, two time windows stored as doubles, a
/// pay flag, artikulId and count, each only when it differs from its default. payFlag is written
/// only when true. This method has no exact-type check, so a subclass instance is written with just
/// these ten fields. For example, a non-zero fromDateTime goes out as tag 0x21 (field 4, Fixed64)
/// followed by eight bytes.
/// </summary>
private static void Write(NeedData obj, ProtoWriter writer){
{global::NeedTypes val = obj.type; if(val != default(global::NeedTypes)){ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
// Only the eight listed NeedTypes members are written. Any other value reaches ThrowEnumException
// after the field-1 header has already gone out. The zero value is filtered out before this switch
// and so never reaches it.
switch(val){ case global::NeedTypes.NEED_POSSES: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_LEVEL: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_REGISTRED: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_IAP: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_PAY: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_BUY_BATTLE_PASS: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_BUY_SALES_UPDATE: ProtoWriter.WriteInt32((int)val, writer); break; case global::NeedTypes.NEED_TIME: ProtoWriter.WriteInt32((int)val, writer); break; default: ProtoWriter.ThrowEnumException(writer, val); break;}}}
{int val = obj.levelMin; if(val != default(int)){ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}
{int val = obj.levelMax; if(val != default(int)){ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}
{double val = obj.fromDateTime; if(val != default(double)){ProtoWriter.WriteFieldHeader(4, WireType.Fixed64, writer); ProtoWriter.WriteDouble(val, writer);}}
{double val = obj.toDateTime; if(val != default(double)){ProtoWriter.WriteFieldHeader(5, WireType.Fixed64, writer); ProtoWriter.WriteDouble(val, writer);}}
{double val = obj.fromRegTime; if(val != default(double)){ProtoWriter.WriteFieldHeader(6, WireType.Fixed64, writer); ProtoWriter.WriteDouble(val, writer);}}
{double val = obj.toRegTime; if(val != default(double)){ProtoWriter.WriteFieldHeader(7, WireType.Fixed64, writer); ProtoWriter.WriteDouble(val, writer);}}
{bool val = obj.payFlag; if(val){ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer); ProtoWriter.WriteBoolean(val, writer);}}
{int val = obj.artikulId; if(val != default(int)){ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}
{int val = obj.count; if(val != default(int)){ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer); ProtoWriter.WriteInt32(val, writer);}}}
}}
