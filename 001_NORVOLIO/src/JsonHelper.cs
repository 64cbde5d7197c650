using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

/// <summary>
/// Reads JSON into objects by their public fields, each under the name its rltrttl attribute gives
/// (else its own name, any case); arrays are read item by item, enums as names or numbers.
/// </summary>
internal static class JsonHelper
{
    private static readonly JsonSerializerOptions Options = new JsonSerializerOptions { Converters = { new JsonStringEnumConverter() } };

    public static T Deserialize<T>(string json)
    {
        using (JsonDocument document = JsonDocument.Parse(json))
        {
            return (T)Read(document.RootElement, typeof(T));
        }
    }

    private static object Read(JsonElement element, Type type)
    {
        if (element.ValueKind == JsonValueKind.Null)
        {
            return null;
        }

        if (type.IsArray && element.ValueKind == JsonValueKind.Array)
        {
            Type itemType = type.GetElementType();
            object[] items = element.EnumerateArray().Select(item => Read(item, itemType)).ToArray();
            Array array = Array.CreateInstance(itemType, items.Length);
            Array.Copy(items, array, items.Length);
            return array;
        }

        if (element.ValueKind == JsonValueKind.Object && type.IsClass)
        {
            object result = Activator.CreateInstance(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string name = field.GetCustomAttribute<rltrttl>()?.l ?? field.Name;
                foreach (JsonProperty property in element.EnumerateObject())
                {
                    if (string.Equals(property.Name, name, StringComparison.OrdinalIgnoreCase))
                    {
                        field.SetValue(result, Read(property.Value, field.FieldType));
                    }
                }
            }
            return result;
        }

        return JsonSerializer.Deserialize(element.GetRawText(), type, Options);
    }
}
