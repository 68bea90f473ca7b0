// Stand-in for Android.Content, Android.Content.PM, Android.Content.Res, Android.Net and Android.Provider
// (Mono.Android): contexts, receivers, intents and their extras, bundles, resources read by name, the package manager.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string LayoutInflaterService = "layout_inflater";

		public virtual Resources Resources { get { return Resources.Instance; } }

		public virtual Context ApplicationContext { get { return Application.Instance; } }

		public virtual string PackageName { get { return Platform.App == null ? "app" : Platform.App.GetName().Name.ToLowerInvariant(); } }

		public virtual PackageManager PackageManager { get { return PackageManager.Instance; } }

		public string GetString(int resId) { return Resources.GetString(resId); }

		public virtual Java.Lang.Object GetSystemService(string name)
		{
			if (name == LayoutInflaterService)
				return new LayoutInflater(this);
			// Only the layout inflater service is known. Any other name gives null here, where
			// Android returns the matching system service.
			return null;
		}

		public virtual void StartActivity(Intent intent)
		{
			if (!(this is Activity) && (intent.Flags & ActivityFlags.NewTask) == 0)
				throw new AndroidRuntimeException("Calling startActivity() from outside of an Activity context requires the FLAG_ACTIVITY_NEW_TASK flag.");
			Platform.StartActivity(this, intent, -1);
		}

		public void StartActivity(Type type)
		{
			StartActivity(new Intent(this, type));
		}

	}

	public class ActivityNotFoundException : AndroidRuntimeException
	{
		public ActivityNotFoundException(string message) : base(message) { }
	}

	/// <summary>Registers a receiver of the app in its manifest; Platform.Broadcast delivers to it.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Permission { get; set; }
	}

	/// <summary>The base of the app's and the SDKs' receivers.</summary>
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver() { }

		protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public abstract void OnReceive(Context context, Intent intent);
	}

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000,
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName(string package, string className)
		{
			PackageName = package;
			ClassName = className;
		}

		public ComponentName(Context context, Type type) : this(context == null ? null : context.PackageName, type.FullName)
		{
			Type = type;
		}

		public string PackageName { get; private set; }
		public string ClassName { get; private set; }
		internal Type Type { get; private set; }

		public override string ToString() { return "ComponentInfo{" + PackageName + "/" + ClassName + "}"; }
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";
		public const string ActionPick = "android.intent.action.PICK";

		Bundle extras;

		public Intent() { }

		public Intent(string action) { Action = action; }

		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public Intent(Context packageContext, Type type) { Component = new ComponentName(packageContext, type); }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ActivityFlags Flags { get; set; }
		public ComponentName Component { get; set; }

		public Bundle Extras { get { return extras == null ? null : new Bundle(extras); } }

		Bundle Ex { get { return extras ?? (extras = new Bundle()); } }

		public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
		public Intent SetType(string type) { Type = type; return this; }
		public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

		public Intent PutExtra(string name, string value) { Ex.PutString(name, value); return this; }

		/// <summary>
		/// The number is stored as its text, so GetStringExtra on it gives that text and
		/// GetIntExtra parses it back. Android keeps the int, and reading it as a string gives
		/// null.
		/// </summary>
		public Intent PutExtra(string name, int value) { Ex.PutString(name, value.ToString(CultureInfo.InvariantCulture)); return this; }

		public string GetStringExtra(string name) { return extras == null ? null : extras.GetString(name); }
		public int GetIntExtra(string name, int defaultValue) { int i; return extras != null && int.TryParse(extras.GetString(name), NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue; }
		/// <summary>
		/// Parses the stored text with bool.TryParse, so a string extra "True" or "true" reads as
		/// true. Android gives the default for an extra that is not a boolean.
		/// </summary>
		public bool GetBooleanExtra(string name, bool defaultValue) { return extras == null ? defaultValue : extras.GetBoolean(name, defaultValue); }

		/// <summary>The activity that would handle this intent, or null when no app on the device does.</summary>
		public ComponentName ResolveActivity(PackageManager pm)
		{
			if (Component != null)
				return Component;
			// The component is made up from the package "android" and the action itself as class
			// name, not the real handler that Android's package manager would find.
			if (Action != null && Platform.ExternalActions.Contains(Action))
				return new ComponentName("android", Action);
			return null;
		}

		public override string ToString()
		{
			var parts = new List<string>();
			if (Action != null) parts.Add("act=" + Action);
			if (Data != null) parts.Add("dat=" + Data);
			if (Component != null) parts.Add("cmp=" + Component.ClassName);
			if (extras != null && extras.Size() > 0) parts.Add("(has extras)");
			return "Intent { " + string.Join(" ", parts) + " }";
		}
	}

	public interface IDialogInterface : IJavaObject
	{
		void Cancel();
		void Dismiss();
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs(int which) { Which = which; }

		public int Which { get; private set; }
	}
}

namespace Android.OS
{
	/// <summary>Key-value store of an intent's extras. A flag or a number is read back from the text that spells it
	/// (as the host puts extras typed on its command line).</summary>
	public class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, string> map = new Dictionary<string, string>();

		public Bundle() { }

		public Bundle(Bundle other) { foreach (var kv in other.map) map[kv.Key] = kv.Value; }

		public int Size() { return map.Count; }

		public void PutString(string key, string value) { map[key] = value; }

		public string GetString(string key) { string v; return map.TryGetValue(key, out v) ? v : null; }
		public bool GetBoolean(string key, bool defaultValue = false) { bool b; return bool.TryParse(GetString(key), out b) ? b : defaultValue; }

		public override string ToString() { return "Bundle[" + string.Join(", ", map.Select(kv => kv.Key + "=" + kv.Value)) + "]"; }
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	public enum PackageInfoFlags
	{
	}

	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		public const string FeatureCamera = "android.hardware.camera";

		internal static readonly PackageManager Instance = new PackageManager();

		/// <summary>The stand-in device has a front and a rear camera, a microphone and telephony.</summary>
		public virtual bool HasSystemFeature(string name)
		{
			return name.StartsWith("android.hardware.camera") || name.StartsWith("android.hardware.microphone") || name.StartsWith("android.hardware.telephony");
		}

		public virtual PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
		{
			// Both arguments are ignored: any package name gets the app's own Major.Minor version,
			// where Android throws NameNotFoundException for a package that is not installed.
			var version = Platform.App == null ? new Version(1, 0) : Platform.App.GetName().Version;
			return new PackageInfo { VersionName = version.Major + "." + version.Minor };
		}
	}
}

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources Instance = new Resources();

		public class NotFoundException : AndroidRuntimeException
		{
			public NotFoundException(string message) : base(message) { }
		}

		public string GetString(int id)
		{
			var name = ResourceTable.Require(id, "string");
			var value = ResourceTable.Value("string", name);
			if (value == null)
				throw new NotFoundException("String resource ID #0x" + id.ToString("x") + " (" + name + ") has no value");
			return value;
		}

		public Color GetColor(int id)
		{
			var value = ResourceTable.Value("color", ResourceTable.Require(id, "color"));
			if (value == null)
				throw new NotFoundException("Color resource ID #0x" + id.ToString("x"));
			return Color.ParseColor(value);
		}

		/// <summary>A drawable by name; the art itself is not drawn here.</summary>
		public Drawable GetDrawable(int id)
		{
			return new Drawable(ResourceTable.Require(id, "drawable"));
		}

		public int GetIdentifier(string name, string defType, string defPackage)
		{
			// defPackage is ignored, so the lookup uses only the type and the name.
			return ResourceTable.Id(defType, name);
		}

		public string GetResourceEntryName(int id)
		{
			var name = ResourceTable.Name(id);
			if (name == null)
				throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			return name;
		}
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri(string text) { this.text = text; }

		public static Uri Parse(string uriString) { return new Uri(uriString); }

		public string Scheme { get { int i = text.IndexOf(':'); return i < 0 ? null : text.Substring(0, i); } }

		public string SchemeSpecificPart { get { int i = text.IndexOf(':'); return i < 0 ? text : text.Substring(i + 1); } }

		public string Path { get { return Scheme == "file" ? SchemeSpecificPart.Substring(2) : new System.Uri(text).AbsolutePath; } }

		public override string ToString() { return text; }
	}
}

namespace Android.Provider
{
	public static class MediaStore
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}
}
