// Stand-in for Android (Mono.Android): android.content.res, read from the app's Resource class and the resource files packed into the app assembly.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Android.Content.Res
{
	public enum Orientation
	{
		Undefined = 0,
		Portrait = 1,
		Landscape = 2
	}

	public class Configuration : Java.Lang.Object
	{
		public Orientation Orientation { get; set; }
	}

	/// <summary>
	/// The app's resources. Ids and names come from the app's generated Resource class (one nested class per
	/// resource type); files from the assembly's manifest resources named by their path under Resources/,
	/// e.g. "layout/StartupView.axml"; values from "values/*.xml".
	/// </summary>
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources App = new Resources();
		internal static string PackageName = "";

		internal static Assembly AppAssembly;
		static readonly Dictionary<string, Dictionary<string, int>> Ids = new Dictionary<string, Dictionary<string, int>>();
		static readonly Dictionary<string, string> Values = new Dictionary<string, string>();
		static readonly Dictionary<string, string[]> Arrays = new Dictionary<string, string[]>();
		static readonly Dictionary<string, string> Classes = new Dictionary<string, string> {
			{ "anim", "Animation" }, { "array", "Array" }, { "bool", "Boolean" }, { "color", "Color" }, { "dimen", "Dimension" },
			{ "drawable", "Drawable" }, { "id", "Id" }, { "integer", "Integer" }, { "layout", "Layout" }, { "raw", "Raw" },
			{ "string", "String" }, { "style", "Style" }, { "xml", "Xml" }
		};

		internal static void Load(Assembly app)
		{
			Type resource = app.GetTypes().First(t => t.Name == "Resource" && !t.IsNested);
			AppAssembly = app;
			PackageName = resource.Namespace;
			Ids.Clear();
			Values.Clear();
			Arrays.Clear();
			foreach (Type kind in resource.GetNestedTypes())
				Ids[kind.Name] = kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))
					.ToDictionary(f => f.Name, f => (int)f.GetValue(null));
			foreach (string name in app.GetManifestResourceNames().Where(n => n.StartsWith("values/", StringComparison.Ordinal)))
				using (Stream stream = app.GetManifestResourceStream(name))
					foreach (XElement value in XDocument.Load(stream).Root.Elements()) {
						string key = (string)value.Attribute("name");
						if (value.Name.LocalName.EndsWith("array", StringComparison.Ordinal))
							Arrays[key] = value.Elements("item").Select(i => i.Value).ToArray();
						else
							Values[value.Name.LocalName + "/" + key] = value.Value;
					}
		}

		/// <summary>The name of an id in a Resource class (e.g. "Id"), or null.</summary>
		internal static string NameOf(string kind, int id)
		{
			Dictionary<string, int> ids;
			return Ids.TryGetValue(kind, out ids) ? ids.FirstOrDefault(i => i.Value == id).Key : null;
		}

		/// <summary>The id of a name in a Resource class, matched exactly or else ignoring case (Android lower-cases file names); 0 if none.</summary>
		internal static int IdOf(string kind, string name)
		{
			Dictionary<string, int> ids;
			int id;
			if (!Ids.TryGetValue(kind, out ids))
				return 0;
			if (ids.TryGetValue(name, out id))
				return id;
			return ids.FirstOrDefault(i => string.Equals(i.Key, name, StringComparison.OrdinalIgnoreCase)).Value;
		}

		/// <summary>Opens the file "folder/name.*" packed into the app, or gives null.</summary>
		internal static Stream Open(string folder, string name)
		{
			string file = AppAssembly.GetManifestResourceNames().FirstOrDefault(n => n.StartsWith(folder + "/", StringComparison.Ordinal)
				&& string.Equals(Path.GetFileNameWithoutExtension(n), name, StringComparison.OrdinalIgnoreCase));
			return file == null ? null : AppAssembly.GetManifestResourceStream(file);
		}

		static NotFoundException NotFound(int id)
		{
			return new NotFoundException("Resource ID #0x" + id.ToString("x"));
		}

		static string Value(string type, string kind, int id)
		{
			string name = NameOf(kind, id);
			string value;
			if (name == null || !Values.TryGetValue(type + "/" + name, out value))
				throw NotFound(id);
			return value;
		}

		public Configuration Configuration { get; } = new Configuration { Orientation = Orientation.Portrait };

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { Density = 1.5f };

		public Drawable GetDrawable(int id)
		{
			Bitmap bitmap = BitmapFactory.DecodeResource(this, id);
			if (bitmap == null)
				throw NotFound(id);
			return new BitmapDrawable(this, bitmap);
		}

		/// <summary>Opens raw/&lt;name&gt;.*; an id of another type that shares its value with a raw file opens that file.</summary>
		public Stream OpenRawResource(int id)
		{
			string name = NameOf("Raw", id) ?? Ids.Keys.Select(k => NameOf(k, id)).FirstOrDefault(n => n != null);
			Stream stream = name == null ? null : Open("raw", name);
			if (stream == null)
				throw NotFound(id);
			return stream;
		}

		public bool GetBoolean(int id)
		{
			return bool.Parse(Value("bool", "Boolean", id));
		}

		public string GetString(int id)
		{
			return Value("string", "String", id);
		}

		public string[] GetStringArray(int id)
		{
			string name = NameOf("Array", id);
			string[] items;
			if (name == null || !Arrays.TryGetValue(name, out items))
				throw NotFound(id);
			return (string[])items.Clone();
		}

		/// <summary>The id of "[package:]type/name", or of name with the type given; 0 if none.</summary>
		public int GetIdentifier(string name, string defType, string defPackage)
		{
			name = name.Substring(name.IndexOf(':') + 1);
			int slash = name.IndexOf('/');
			if (slash >= 0) {
				defType = name.Substring(0, slash);
				name = name.Substring(slash + 1);
			}
			string kind;
			return defType != null && Classes.TryGetValue(defType, out kind) ? IdOf(kind, name) : 0;
		}

		public class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException(string name) : base(name)
			{
			}
		}
	}
}
