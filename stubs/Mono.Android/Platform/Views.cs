// Stand-in for Android.Views and Android.Util (Mono.Android): views that keep their state and raise their
// events when the host acts on them, view groups, layout parameters, and the inflater that builds views
// from the app's layout XML (Resources/layout/NAME.xml), creating framework widgets and the app's own
// controls by the class names in the tags.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
		string GetAttributeValue(string namespaceUri, string name);
	}

	public enum ComplexUnitType
	{
		Sp = 2,
	}

	/// <summary>The attributes of one element of a layout file.</summary>
	internal sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
	{
		readonly XAttribute[] attributes;

		public XmlAttributeSet(XElement element)
		{
			attributes = element.Attributes().Where(a => !a.IsNamespaceDeclaration).ToArray();
		}

		public string GetAttributeValue(string namespaceUri, string name)
		{
			var a = attributes.FirstOrDefault(x => x.Name.LocalName == name && (namespaceUri == null || x.Name.NamespaceName == namespaceUri));
			return a == null ? null : a.Value;
		}

		/// <summary>An attribute by its local name, in any namespace.</summary>
		public static string Get(IAttributeSet attrs, string name)
		{
			return attrs == null ? null : attrs.GetAttributeValue(null, name);
		}
	}
}

namespace Android
{
	/// <summary>The framework's own resources.</summary>
	public static class Resource
	{
		public static class Id
		{
			public const int Text1 = 16908308;
		}

		public static class Layout
		{
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}
}

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
	}

	public sealed class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent(MotionEventActions action) { Action = action; }

		public MotionEventActions Action { get; private set; }
	}

	public class View : Java.Lang.Object
	{
		ViewStates visibility;

		public View(Context context) : this(context, null) { }

		public View(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

		public View(Context context, IAttributeSet attrs, int defStyle)
		{
			Context = context;
			Enabled = true;
			if (attrs == null)
				return;
			Id = ResourceTable.Reference(XmlAttributeSet.Get(attrs, "id"));
			var v = XmlAttributeSet.Get(attrs, "visibility");
			visibility = v == "gone" ? ViewStates.Gone : v == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			Enabled = XmlAttributeSet.Get(attrs, "enabled") != "false";
			Clickable = XmlAttributeSet.Get(attrs, "clickable") == "true";
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			Enabled = true;
		}

		public Context Context { get; private set; }
		public Resources Resources { get { return Context == null ? Resources.Instance : Context.Resources; } }
		public int Id { get; set; }
		public virtual bool Enabled { get; set; }
		public bool Clickable { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public ViewGroup Parent { get; internal set; }
		public Drawable Background { get; set; }

		public ViewStates Visibility
		{
			get { return visibility; }
			set { visibility = value; }
		}

		public void SetBackgroundDrawable(Drawable background) { Background = background; }
		public void SetBackgroundColor(Color color) { Background = new ColorDrawable(color); }

		public event EventHandler Click;
		public event EventHandler<LongClickEventArgs> LongClick;
		public event EventHandler<TouchEventArgs> Touch;

		/// <summary>Raises Click, as Android's performClick does (whether or not the view is enabled).</summary>
		public virtual bool PerformClick()
		{
			if (Click == null)
				return false;
			Click(this, EventArgs.Empty);
			return true;
		}

		public bool PerformLongClick()
		{
			if (LongClick == null)
				return false;
			var e = new LongClickEventArgs(true);
			LongClick(this, e);
			return e.Handled;
		}

		/// <summary>A touch as the host's finger does it: Touch handlers first (they consume it by default),
		/// then a click if the view is enabled.</summary>
		public bool Tap()
		{
			if (Touch != null) {
				bool handled = false;
				foreach (var action in new[] { MotionEventActions.Down, MotionEventActions.Up }) {
					var e = new TouchEventArgs(true, new MotionEvent(action));
					Touch(this, e);
					handled |= e.Handled;
				}
				if (handled)
					return true;
			}
			return Enabled && PerformClick();
		}

		public View FindViewById(int id)
		{
			return FindViewTraversal(id);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)FindViewById(id);
		}

		protected internal virtual View FindViewTraversal(int id)
		{
			return id == Id ? this : null;
		}

		public class LongClickEventArgs : EventArgs
		{
			public LongClickEventArgs(bool handled) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; private set; }
		}
	}

	public class TextureView : View
	{
		protected TextureView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		public ViewGroup(Context context) : base(context) { }
		public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public int ChildCount { get { return children.Count; } }

		public View GetChildAt(int index) { return index >= 0 && index < children.Count ? children[index] : null; }

		public void AddView(View child)
		{
			// Android reports a child that already has a parent with a Java IllegalStateException;
			// this stub throws a .NET InvalidOperationException instead, so a catch written for
			// the Android exception type will not catch it here.
			if (child.Parent != null)
				throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
			if (child.LayoutParameters == null)
				child.LayoutParameters = GenerateDefaultLayoutParams();
			child.Parent = this;
			children.Add(child);
		}

		public void RemoveViewAt(int index)
		{
			children[index].Parent = null;
			children.RemoveAt(index);
		}

		public void RemoveAllViews()
		{
			foreach (var c in children)
				c.Parent = null;
			children.Clear();
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams()
		{
			return new LayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
		}

		public virtual LayoutParams GenerateLayoutParams(IAttributeSet attrs)
		{
			return new LayoutParams(attrs);
		}

		protected internal override View FindViewTraversal(int id)
		{
			if (id == Id)
				return this;
			foreach (var c in children) {
				var v = c.FindViewTraversal(id);
				if (v != null)
					return v;
			}
			return null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams(int width, int height) { Width = width; Height = height; }

			public LayoutParams(IAttributeSet attrs)
			{
				// Sizes are not converted to pixels. The stub keeps only the leading digits of the
				// value, so "10dp" gives 10 and "1.5dp" gives 1, where Android multiplies dp
				// values by the screen density.
				Width = Size(XmlAttributeSet.Get(attrs, "layout_width"));
				Height = Size(XmlAttributeSet.Get(attrs, "layout_height"));
			}

			public int Width { get; set; }
			public int Height { get; set; }

			static int Size(string value)
			{
				// A layout_width or layout_height that is missing gives WrapContent in this stub.
				// Android's inflater throws instead, asking for the attribute to be supplied.
				if (value == null || value == "wrap_content")
					return WrapContent;
				if (value == "match_parent" || value == "fill_parent")
					return MatchParent;
				int n;
				return int.TryParse(new string(value.TakeWhile(char.IsDigit).ToArray()), out n) ? n : WrapContent;
			}
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams(int width, int height) : base(width, height) { }
			public MarginLayoutParams(IAttributeSet attrs) : base(attrs) { }

			public int LeftMargin { get; set; }
			public int TopMargin { get; set; }
			public int RightMargin { get; set; }
			public int BottomMargin { get; set; }

			public void SetMargins(int left, int top, int right, int bottom)
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}
	}

	/// <summary>Builds views from the app's layout files.</summary>
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		readonly Context context;

		internal LayoutInflater(Context context) { this.context = context; }

		public Context Context { get { return context; } }

		public static LayoutInflater From(Context context) { return new LayoutInflater(context); }

		public View Inflate(int resource, ViewGroup root) { return Inflate(resource, root, root != null); }

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			View view;
			if (resource == Android.Resource.Layout.SimpleSpinnerItem || resource == Android.Resource.Layout.SimpleSpinnerDropDownItem) {
				view = new TextView(context) { Id = Android.Resource.Id.Text1 };
			} else {
				view = Create(ResourceTable.Layout(ResourceTable.Require(resource, "layout")), root);
			}
			if (root != null && attachToRoot) {
				root.AddView(view);
				return root;
			}
			return view;
		}

		View Create(XElement element, ViewGroup parent)
		{
			var tag = element.Name.LocalName;
			var attrs = new XmlAttributeSet(element);
			var type = FindType(tag);
			var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
			if (ctor == null)
				throw new InflateException("Binary XML file: class " + tag + " has no (Context, IAttributeSet) constructor");
			View view;
			try {
				view = (View)ctor.Invoke(new object[] { context, attrs });
			} catch (TargetInvocationException ex) {
				throw new InflateException("Binary XML file: error inflating class " + tag + ": " + ex.InnerException.Message, ex.InnerException);
			}
			if (parent != null)
				view.LayoutParameters = parent.GenerateLayoutParams(attrs);
			var group = view as ViewGroup;
			// Child elements of an AdapterView are skipped without any error. Android's
			// AdapterView rejects addView with UnsupportedOperationException, so a layout like
			// that fails on a device but inflates here.
			if (group != null && !(view is AdapterView)) {
				foreach (var child in element.Elements())
					group.AddView(Create(child, group));
			}
			return view;
		}

		/// <summary>A framework widget by its simple name, or an app control by its full name.</summary>
		static Type FindType(string tag)
		{
			lock (types) {
				Type type;
				if (types.TryGetValue(tag, out type))
					return type;
				if (tag.IndexOf('.') < 0) {
					type = typeof(View).Assembly.GetType("Android.Widget." + tag) ?? typeof(View).Assembly.GetType("Android.Views." + tag);
				} else {
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies()) {
						type = assembly.GetType(tag, false, true);
						if (type != null)
							break;
					}
				}
				if (type == null || !typeof(View).IsAssignableFrom(type))
					throw new InflateException("Binary XML file: error inflating class " + tag);
				types[tag] = type;
				return type;
			}
		}
	}

	public class WindowManagerBadTokenException : AndroidRuntimeException
	{
		public WindowManagerBadTokenException(string message) : base(message) { }
	}

	public class InflateException : AndroidRuntimeException
	{
		public InflateException(string message) : base(message) { }
		public InflateException(string message, Exception inner) : base(message, inner) { }
	}
}
