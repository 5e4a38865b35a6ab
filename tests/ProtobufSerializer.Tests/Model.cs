using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using engine.data;
using Xunit;

namespace engine.data.Tests
{
    /// <summary>
    /// Runs values through a new ProtobufSerializer the way a caller does, and compares what
    /// comes back member by member.
    /// </summary>
    internal static class Model
    {
        public static byte[] Write(object value)
        {
            using (var stream = new MemoryStream())
            {
                new ProtobufSerializer().Serialize(stream, value);
                return stream.ToArray();
            }
        }

        public static object Read(byte[] bytes, Type type)
        {
            using (var stream = new MemoryStream(bytes))
            {
                return new ProtobufSerializer().Deserialize(stream, null, type);
            }
        }

        public static byte[] Hex(string hex)
        {
            return hex.Split(' ').Select(b => Convert.ToByte(b, 16)).ToArray();
        }

        /// <summary>Writes value, reads it back and asserts that every member came back.</summary>
        public static T RoundTrip<T>(T value)
        {
            var copy = (T)Read(Write(value), typeof(T));
            AssertCopy(value, copy);
            return copy;
        }

        /// <summary>
        /// Asserts that actual is a separate copy of expected with equal values. Every member of
        /// expected must hold a value the writer does not leave out (the only exception is an
        /// enum that has no member but zero), so a member a Write or Read drops cannot pass.
        /// </summary>
        public static void AssertCopy(object expected, object actual)
        {
            Assert.NotNull(expected);
            Assert.NotNull(actual);
            Type type = expected.GetType();
            Assert.Equal(type, actual.GetType());
            if (expected is string || type.IsPrimitive || type.IsEnum)
            {
                Assert.Equal(expected, actual);
                return;
            }
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(KeyValuePair<,>))
            {
                AssertCopy(type.GetProperty("Key").GetValue(expected), type.GetProperty("Key").GetValue(actual));
                AssertCopy(type.GetProperty("Value").GetValue(expected), type.GetProperty("Value").GetValue(actual));
                return;
            }
            Assert.NotSame(expected, actual);
            if (expected is IDictionary map)
            {
                var other = (IDictionary)actual;
                Assert.NotEmpty(map);
                Assert.Equal(map.Count, other.Count);
                foreach (DictionaryEntry entry in map)
                {
                    Assert.True(other.Contains(entry.Key), "missing key " + entry.Key);
                    AssertCopy(entry.Value, other[entry.Key]);
                }
                return;
            }
            if (expected is IList list)
            {
                var other = (IList)actual;
                Assert.NotEmpty(list);
                Assert.Equal(list.Count, other.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    AssertCopy(list[i], other[i]);
                }
                return;
            }
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object value = field.GetValue(expected);
                bool onlyZero = field.FieldType.IsEnum && Enum.GetValues(field.FieldType).Cast<object>().All(v => Convert.ToInt64(v) == 0);
                if (!onlyZero)
                {
                    Assert.False(value == null || (field.FieldType.IsValueType && value.Equals(Activator.CreateInstance(field.FieldType))),
                        type.Name + "." + field.Name + " must be filled with a value that is written");
                }
                AssertCopy(value, field.GetValue(actual));
            }
        }
    }
}
