using System.Collections.Generic;
using System.Text.Json;

/// <summary>
/// Reads JSON from the UI into plain values: objects become Dictionary&lt;string, object&gt;,
/// arrays List&lt;object&gt;, numbers int, long or double, and true/false/null as such.
/// </summary>
internal static class rltrtrt
{
    /// <summary>
    /// strict: no comments and no trailing commas.
    /// </summary>
    public static object l(string json, bool strict)
    {
        JsonDocumentOptions options = new JsonDocumentOptions
        {
            AllowTrailingCommas = !strict,
            CommentHandling = strict ? JsonCommentHandling.Disallow : JsonCommentHandling.Skip
        };
        using (JsonDocument document = JsonDocument.Parse(json, options))
        {
            return Read(document.RootElement);
        }
    }

    private static object Read(JsonElement element)
    {
        switch (element.ValueKind)
        {
            case JsonValueKind.Object:
                Dictionary<string, object> dictionary = new Dictionary<string, object>();
                foreach (JsonProperty property in element.EnumerateObject())
                {
                    dictionary[property.Name] = Read(property.Value);
                }
                return dictionary;
            case JsonValueKind.Array:
                List<object> list = new List<object>();
                foreach (JsonElement item in element.EnumerateArray())
                {
                    list.Add(Read(item));
                }
                return list;
            case JsonValueKind.String:
                return element.GetString();
            case JsonValueKind.Number:
                if (element.TryGetInt32(out int i))
                {
                    return i;
                }
                if (element.TryGetInt64(out long n))
                {
                    return n;
                }
                return element.GetDouble();
            case JsonValueKind.True:
                return true;
            case JsonValueKind.False:
                return false;
            default:
                return null;
        }
    }
}
