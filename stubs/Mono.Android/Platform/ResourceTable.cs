// Stand-in for the Android resource system (the compiled resources.arsc and its R class): here the app's
// Resource class (Resource.designer.cs, found by reflection) gives names to ids, and the values and layouts
// are read by name from the app's Resources/ folder, copied beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;

namespace Android.Content.Res
{
	internal static class ResourceTable
	{
		static Dictionary<int, KeyValuePair<string, string>> names;
		static Dictionary<string, int> ids;
		static Dictionary<string, string> values;
		static bool complete;
		static int nextId = 0x7f300000;
		static readonly object gate = new object();

		public static Type FindResourceClass(Assembly assembly)
		{
			try {
				return assembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null
					&& new[] { "Id", "Layout", "String" }.All(n => t.GetNestedType(n) != null));
			} catch (ReflectionTypeLoadException) {
				return null;
			}
		}

		public static void Reset()
		{
			lock (gate) {
				names = null;
				values = null;
			}
		}

		static void Load()
		{
			if (names != null && complete)
				return;
			var n = new Dictionary<int, KeyValuePair<string, string>>();
			var i = new Dictionary<string, int>();
			foreach (var f in typeof(Android.Resource.Id).GetFields().Concat(typeof(Android.Resource.Layout).GetFields())) {
				var kind = f.DeclaringType.Name.ToLowerInvariant();
				var id = (int)f.GetValue(null);
				n[id] = new KeyValuePair<string, string>(kind, "android:" + f.Name.ToLowerInvariant());
				i["android:" + kind + "/" + f.Name.ToLowerInvariant()] = id;
			}
			var resource = Platform.App == null ? null : FindResourceClass(Platform.App);
			if (resource != null) {
				foreach (var nested in resource.GetNestedTypes().Where(t => t.Name != "Styleable")) {
					var kind = nested.Name.ToLowerInvariant();
					foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(x => x.FieldType == typeof(int))) {
						var id = (int)f.GetValue(null);
						n[id] = new KeyValuePair<string, string>(kind, f.Name);
						i[kind + "/" + f.Name] = id;
					}
				}
			}
			ids = i;
			names = n;
			complete = resource != null;
		}

		/// <summary>The id of a resource, or 0. Ids the Resource class lacks get a new one when create is set.</summary>
		public static int Id(string kind, string name, bool create = false)
		{
			lock (gate) {
				Load();
				int id;
				if (ids.TryGetValue(kind + "/" + name, out id))
					return id;
				var match = ids.Keys.FirstOrDefault(k => string.Equals(k, kind + "/" + name, StringComparison.OrdinalIgnoreCase));
				if (match != null)
					return ids[match];
				if (!create)
					return 0;
				id = nextId++;
				ids[kind + "/" + name] = id;
				names[id] = new KeyValuePair<string, string>(kind, name);
				return id;
			}
		}

		/// <summary>The name of an id (kind, name), or null.</summary>
		public static string Name(int id, out string kind)
		{
			lock (gate) {
				Load();
				KeyValuePair<string, string> kv;
				kind = null;
				if (!names.TryGetValue(id, out kv))
					return null;
				kind = kv.Key;
				return kv.Value;
			}
		}

		public static string Name(int id)
		{
			string kind;
			return Name(id, out kind);
		}

		/// <summary>The name of a resource id of the given kind; throws NotFoundException otherwise.</summary>
		public static string Require(int id, string kind)
		{
			string k;
			var name = Name(id, out k);
			if (name == null || k != kind)
				throw new Resources.NotFoundException("Resource ID #0x" + id.ToString("x") + " is no " + kind);
			return name;
		}

		/// <summary>Resolves "@+id/x", "@id/x", "@android:id/x" to an id.</summary>
		public static int Reference(string value)
		{
			if (string.IsNullOrEmpty(value) || value[0] != '@')
				return 0;
			var body = value.Substring(1).TrimStart('+');
			bool framework = body.StartsWith("android:");
			if (framework)
				body = body.Substring(8);
			var slash = body.IndexOf('/');
			var kind = body.Substring(0, slash);
			var name = body.Substring(slash + 1);
			return framework ? Id("android:" + kind, name.ToLowerInvariant()) : Id(kind, name, kind == "id");
		}

		/// <summary>The app's Resources folder, copied beside the program.</summary>
		static readonly string resourcesDirectory = Path.Combine(AppContext.BaseDirectory, "Resources");

		static void LoadValues()
		{
			if (values != null)
				return;
			var v = new Dictionary<string, string>();
			var dir = Path.Combine(resourcesDirectory, "values");
			if (Directory.Exists(dir)) {
				foreach (var file in Directory.GetFiles(dir, "*.xml")) {
					foreach (var e in XDocument.Load(file).Root.Elements()) {
						var name = (string)e.Attribute("name");
						if (name == null)
							continue;
						var kind = e.Name.LocalName;
						if (kind == "item")
							kind = (string)e.Attribute("type") ?? kind;
						v[kind + "/" + name] = kind == "string" ? Unescape(e.Value) : e.Value.Trim();
					}
				}
			}
			values = v;
		}

		static string Unescape(string s)
		{
			s = s.Trim();
			if (s.Length > 1 && s[0] == '"' && s[s.Length - 1] == '"')
				s = s.Substring(1, s.Length - 2);
			return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
		}

		/// <summary>A value by kind and name ("string", "color", ...), following @kind/name references; null if absent.</summary>
		public static string Value(string kind, string name)
		{
			lock (gate) {
				LoadValues();
				string value;
				for (int hops = 0; hops < 10 && values.TryGetValue(kind + "/" + name, out value); hops++) {
					if (!value.StartsWith("@"))
						return value;
					var body = value.Substring(1);
					kind = body.Substring(0, body.IndexOf('/'));
					name = body.Substring(body.IndexOf('/') + 1);
				}
				return null;
			}
		}

		/// <summary>The text an attribute stands for: a literal, or "@string/name".</summary>
		public static string Text(string attribute)
		{
			if (attribute == null)
				return null;
			if (attribute.StartsWith("@string/"))
				return Value("string", attribute.Substring(8)) ?? "";
			if (attribute.StartsWith("@android:string/"))
				return attribute.Substring(16);
			return Unescape(attribute);
		}

		/// <summary>The layout file of a layout id.</summary>
		public static XElement Layout(string name)
		{
			var dir = Path.Combine(resourcesDirectory, "layout");
			var file = Directory.Exists(dir) ? Directory.GetFiles(dir).FirstOrDefault(f =>
				string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase)) : null;
			if (file == null)
				throw new Resources.NotFoundException("No layout file " + name + " in " + dir);
			return XDocument.Load(file).Root;
		}
	}
}
