// Stand-in for the host library (assembly Composite): the key/value text that the generated
// serializers write and read, and the host classes that they serialize.
//
// Text form (this stand-in's own): pairs "Key=value" joined by ", ". A value is null, 'text' with
// \ and ' escaped by a backslash, or an array [v, v, ...] of such values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Composite.Core.Serialization
{
    public static class StringConversionServices
    {
        public static void SerializeKeyValuePair<T>(StringBuilder builder, string key, T value)
        {
            builder.Append(key).Append('=');
            AppendValue(builder, value);
        }

        public static void SerializeKeyValueArrayPair<T>(StringBuilder builder, string key, T[] values)
        {
            builder.Append(key).Append('=');
            if (values == null)
            {
                builder.Append("null");
                return;
            }
            builder.Append('[');
            for (int i = 0; i < values.Length; i++)
            {
                if (i > 0) builder.Append(", ");
                AppendValue(builder, values[i]);
            }
            builder.Append(']');
        }

        /// <summary>Reads one value as written by SerializeKeyValuePair; a missing text gives the default value.</summary>
        public static T DeserializeValue<T>(string serializedValue, T defaultValue)
        {
            if (serializedValue == null) return defaultValue;
            int position = 0;
            T value = ReadValue<T>(serializedValue, ref position);
            if (position != serializedValue.Length) throw new FormatException("Unexpected text after the value: " + serializedValue);
            return value;
        }

        /// <summary>Reads an array as written by SerializeKeyValueArrayPair; a missing text gives the default value.</summary>
        public static T[] DeserializeValueArray<T>(string serializedValue, T[] defaultValue)
        {
            if (serializedValue == null) return defaultValue;
            if (serializedValue == "null") return null;
            if (serializedValue.Length < 2 || serializedValue[0] != '[' || serializedValue[serializedValue.Length - 1] != ']')
            {
                throw new FormatException("Not an array value: " + serializedValue);
            }
            var values = new List<T>();
            int position = 1;
            while (serializedValue[position] != ']')
            {
                if (values.Count > 0) Expect(serializedValue, ref position, ", ");
                values.Add(ReadValue<T>(serializedValue, ref position));
            }
            if (position != serializedValue.Length - 1) throw new FormatException("Unexpected text after the array: " + serializedValue);
            return values.ToArray();
        }

        /// <summary>Splits serialized text into its keys and their value texts, as the serializers' Deserialize takes them.</summary>
        public static Dictionary<string, string> ParseKeyValueCollection(string serializedText)
        {
            var result = new Dictionary<string, string>();
            int position = 0;
            while (position < serializedText.Length)
            {
                if (result.Count > 0) Expect(serializedText, ref position, ", ");
                int equals = serializedText.IndexOf('=', position);
                if (equals <= position) throw new FormatException("Missing key at position " + position + ": " + serializedText);
                string key = serializedText.Substring(position, equals - position);
                position = equals + 1;
                int start = position;
                if (position < serializedText.Length && serializedText[position] == '[')
                {
                    position++;
                    while (position < serializedText.Length && serializedText[position] != ']')
                    {
                        SkipValue(serializedText, ref position);
                        if (position < serializedText.Length && serializedText[position] == ',') Expect(serializedText, ref position, ", ");
                    }
                    Expect(serializedText, ref position, "]");
                }
                else
                {
                    SkipValue(serializedText, ref position);
                }
                result.Add(key, serializedText.Substring(start, position - start));
            }
            return result;
        }

        private static void AppendValue<T>(StringBuilder builder, T value)
        {
            if (value == null)
            {
                builder.Append("null");
                return;
            }
            string text;
            if (value is DateTime) text = ((DateTime)(object)value).ToString("o", CultureInfo.InvariantCulture);
            else if (value is IFormattable) text = ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            else text = value.ToString();
            builder.Append('\'').Append(text.Replace("\\", "\\\\").Replace("'", "\\'")).Append('\'');
        }

        private static T ReadValue<T>(string text, ref int position)
        {
            int start = position;
            SkipValue(text, ref position);
            if (text[start] != '\'') return default(T);

            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            string s = Regex.Replace(text.Substring(start + 1, position - start - 2), @"\\(.)", "$1", RegexOptions.Singleline);
            if (type == typeof(string)) return (T)(object)s;
            if (type == typeof(Guid)) return (T)(object)Guid.Parse(s);
            if (type == typeof(DateTime)) return (T)(object)DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            return (T)Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
        }

        private static void SkipValue(string text, ref int position)
        {
            if (string.CompareOrdinal(text, position, "null", 0, 4) == 0)
            {
                position += 4;
                return;
            }
            Expect(text, ref position, "'");
            while (position < text.Length && text[position] != '\'')
            {
                position = Math.Min(text.Length, position + (text[position] == '\\' ? 2 : 1));
            }
            Expect(text, ref position, "'");
        }

        private static void Expect(string text, ref int position, string expected)
        {
            if (string.CompareOrdinal(text, position, expected, 0, expected.Length) != 0)
            {
                throw new FormatException("Expected \"" + expected + "\" at position " + position + ": " + text);
            }
            position += expected.Length;
        }
    }
}

namespace Composite.Core.Serialization.CodeGeneration.Foundation
{
    /// <summary>Writes an object as key/value text and builds it again from the parsed pairs.</summary>
    public interface ISerializer
    {
        void Serialize(object propertyClass, StringBuilder serializedValues);

        object Deserialize(Dictionary<string, string> objectState);
    }
}

namespace Composite.C1Console.Elements
{
    public class SearchToken
    {
        public string Keyword { get; set; }
    }
}

namespace Composite.Plugins.Elements.ElementProviders.AllFunctionsElementProvider
{
    public sealed class AllFunctionsElementProviderSearchToken : Composite.C1Console.Elements.SearchToken
    {
        public string AcceptableTypes { get; set; }
    }
}

namespace Composite.Plugins.Elements.ElementProviders.MediaFileProviderElementProvider
{
    public sealed class MediaFileSearchToken : Composite.C1Console.Elements.SearchToken
    {
        public string[] MimeTypes { get; set; }

        public string[] Extensions { get; set; }

        public string Folder { get; set; }

        public bool HideSubfolders { get; set; }
    }
}

namespace Composite.Plugins.Data.DataProviders.FileSystemDataProvider.Foundation
{
    public sealed class FileSystemFileDataId : Composite.Data.IDataId
    {
        public string FullPath { get; set; }
    }
}
