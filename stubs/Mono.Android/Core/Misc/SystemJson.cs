// Stand-in for System.Json (JsonValue of Mono.Android's class library) over System.Text.Json:
// Load/Parse read a JSON document, ToString writes it back as JSON text.
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace System.Json
{
    public class JsonValue
    {
        static readonly JsonSerializerOptions Writer = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

        readonly JsonNode node;

        JsonValue(JsonNode node) { this.node = node; }

        /// <summary>The document read from the stream; null for the JSON literal null.</summary>
        public static JsonValue Load(Stream stream)
        {
            var n = JsonNode.Parse(stream);
            return n == null ? null : new JsonValue(n);
        }

        public static JsonValue Parse(string jsonString)
        {
            var n = JsonNode.Parse(jsonString);
            return n == null ? null : new JsonValue(n);
        }

        public override string ToString() { return node.ToJsonString(Writer); }
    }
}
