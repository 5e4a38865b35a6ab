/*
 * Declares a list of per-type file entries, each holding a type string, a uint mtime and a hash
 * string. It also declares a string-keyed map of values wrapped in SimpleTypeWrapObjectProtobuf,
 * which has one field per primitive kind and no field marking which one is set.
 */
using System.Collections.Generic;

namespace AR.Serializeable
{
    public class DataScheme
    {
        public List<DataSchemeFileInfo> dataInfo;
    }

    public class DataSchemeFileInfo
    {
        public string type;
        public uint mtime;
        public string hash_sum;
    }
}

namespace AR.Serializeable.Objects
{
    public class DictionaryProtoData
    {
        public Dictionary<string, SimpleTypeWrapObjectProtobuf> data;
    }

    public class SimpleTypeWrapObjectProtobuf
    {
        public bool BoolValue;
        public int IntValue;
        public float FloatValue;
        public double DoubleValue;
        public long LongValue;
        public string StringValue;
    }
}
