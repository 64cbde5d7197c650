using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

/// <summary>
/// Writes objects as JSON for the UI. Fields and properties marked rltrttl are written under
/// that name (an optional one, rltrttl.r, is left out while null); a type with no such member
/// writes its public fields and properties. Enums are written as their numbers, lists as arrays and
/// dictionaries as objects.
/// </summary>
internal static class rltrttt
{
    private static readonly ConcurrentDictionary<Type, (string Name, bool Optional, Func<object, object> Get)[]> members =
        new ConcurrentDictionary<Type, (string, bool, Func<object, object>)[]>();

    public static string l(object value)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            using (Utf8JsonWriter writer = new Utf8JsonWriter(stream))
            {
                Write(writer, value);
            }
            return Encoding.UTF8.GetString(stream.ToArray());
        }
    }

    private static void Write(Utf8JsonWriter writer, object value)
    {
        switch (value)
        {
            case null:
                writer.WriteNullValue();
                return;
            case string s:
                writer.WriteStringValue(s);
                return;
            case bool b:
                writer.WriteBooleanValue(b);
                return;
            case Enum e:
                writer.WriteNumberValue(Convert.ToInt64(e, CultureInfo.InvariantCulture));
                return;
            case char c:
                writer.WriteStringValue(c.ToString());
                return;
            case float f when float.IsNaN(f) || float.IsInfinity(f):
            case double d when double.IsNaN(d) || double.IsInfinity(d):
                writer.WriteNullValue();
                return;
            case DateTime dt:
                writer.WriteStringValue(dt.ToString("o", CultureInfo.InvariantCulture));
                return;
            case Guid or TimeSpan or DateTimeOffset:
                writer.WriteStringValue(Convert.ToString(value, CultureInfo.InvariantCulture));
                return;
            case ulong ul:
                writer.WriteNumberValue(ul);
                return;
            case decimal m:
                writer.WriteNumberValue(m);
                return;
            case double or float:
                writer.WriteNumberValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                return;
            case sbyte or byte or short or ushort or int or uint or long:
                writer.WriteNumberValue(Convert.ToInt64(value, CultureInfo.InvariantCulture));
                return;
            case IDictionary dictionary:
                writer.WriteStartObject();
                foreach (DictionaryEntry entry in dictionary)
                {
                    object key = entry.Key is Enum ? Convert.ToInt64(entry.Key, CultureInfo.InvariantCulture) : entry.Key;
                    writer.WritePropertyName(Convert.ToString(key, CultureInfo.InvariantCulture));
                    Write(writer, entry.Value);
                }
                writer.WriteEndObject();
                return;
            case IEnumerable list:
                writer.WriteStartArray();
                foreach (object item in list)
                {
                    Write(writer, item);
                }
                writer.WriteEndArray();
                return;
        }
        writer.WriteStartObject();
        foreach (var member in members.GetOrAdd(value.GetType(), FindMembers))
        {
            object memberValue = member.Get(value);
            if (memberValue == null && member.Optional)
            {
                continue;
            }
            writer.WritePropertyName(member.Name);
            Write(writer, memberValue);
        }
        writer.WriteEndObject();
    }

    private static (string, bool, Func<object, object>)[] FindMembers(Type type)
    {
        const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        var marked = type.GetFields(flags).Select(f => (f.GetCustomAttribute<rltrttl>(), (string)null, (Func<object, object>)f.GetValue))
            .Concat(type.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0 && p.GetMethod != null)
                .Select(p => (p.GetCustomAttribute<rltrttl>(), (string)null, (Func<object, object>)p.GetValue)))
            .Where(m => m.Item1 != null)
            .Select(m => (m.Item1.l, m.Item1.r, m.Item3))
            .ToArray();
        if (marked.Length > 0)
        {
            return marked;
        }
        return type.GetFields(BindingFlags.Instance | BindingFlags.Public).Select(f => (f.Name, false, (Func<object, object>)f.GetValue))
            .Concat(type.GetProperties(BindingFlags.Instance | BindingFlags.Public).Where(p => p.GetIndexParameters().Length == 0 && p.GetMethod != null)
                .Select(p => (p.Name, false, (Func<object, object>)p.GetValue)))
            .ToArray();
    }
}
