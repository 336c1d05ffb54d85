// Stand-in for the JSON library that LetsStart reads the score table with; System.Text.Json parses.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;

public class JSONObject {
	public enum Type { OTHER, OBJECT, ARRAY }
	public Type type;
	public List<JSONObject> list;
	JsonNode node;

	public JSONObject (string text) : this(JsonNode.Parse(text)) {}

	JSONObject (JsonNode n) {
		node = n;
		type = n switch { JsonObject => Type.OBJECT, JsonArray => Type.ARRAY, _ => Type.OTHER };
		list = (n as JsonArray)?.Select(i => new JSONObject(i)).ToList();
	}

	/// <summary>
	/// A missing key gives a wrapper over null, not null as in the library.
	/// </summary>
	public JSONObject this[string key] => new JSONObject(node[key]);

	public override string ToString () => node is JsonValue v && v.TryGetValue(out string s) ? s : node?.ToJsonString();

	public static implicit operator bool (JSONObject o) => o is not null;
}
