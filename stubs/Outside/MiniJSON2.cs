// Stand-in for MiniJSON2: JSON text to and from plain objects, handing the work to System.Text.Json.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MiniJSON2
{
    public static class Json
    {
        // An object gives Dictionary<string, object>, an array List<object>, a number long or double;
        // text that is not JSON gives null.
        public static object Deserialize(string json)
        {
            try { return Plain(JsonNode.Parse(json)); }
            catch (JsonException) { return null; }
        }

        static object Plain(JsonNode node)
        {
            switch (node)
            {
                case null: return null;
                case JsonObject o: return o.ToDictionary(p => p.Key, p => Plain(p.Value));
                case JsonArray a: return a.Select(Plain).ToList();
            }
            var e = node.GetValue<JsonElement>();
            switch (e.ValueKind)
            {
                case JsonValueKind.String: return e.GetString();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Number: return e.TryGetInt64(out var l) ? l : e.GetDouble();
                default: return null;
            }
        }

        public static string Serialize(object obj) => JsonSerializer.Serialize(obj);
    }
}
