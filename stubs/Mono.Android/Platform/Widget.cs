// Stand-in for Android.Widget, Android.Text and Android.Telephony (Mono.Android): the framework widgets
// with their state and events, adapter views that ask their adapter for rows, and text watching.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";
		readonly List<ITextWatcher> watchers = new List<ITextWatcher>();

		public TextView(Context context) : base(context) { }

		public TextView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

		public TextView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			text = ResourceTable.Text(XmlAttributeSet.Get(attrs, "text")) ?? "";
			Hint = ResourceTable.Text(XmlAttributeSet.Get(attrs, "hint"));
			var input = XmlAttributeSet.Get(attrs, "inputType") ?? XmlAttributeSet.Get(attrs, "password");
			IsPassword = input != null && (input == "true" || input.Contains("Password"));
		}

		protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public string Hint { get; set; }
		public bool IsPassword { get; set; }
		public Color CurrentTextColor { get; private set; }
		public Typeface Typeface { get; private set; }
		public TypefaceStyle TypefaceStyle { get; private set; }
		public float TextSize { get; private set; }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		/// <summary>The text; setting it raises TextChanged, then the watchers and AfterTextChanged (which may change it again).</summary>
		public string Text
		{
			get { return text; }
			set
			{
				text = value ?? "";
				if (TextChanged != null)
					TextChanged(this, new TextChangedEventArgs());
				var editable = new Editable(this);
				// Watchers get only AfterTextChanged here. Android's TextView also calls
				// BeforeTextChanged and OnTextChanged on each watcher before it.
				foreach (var w in watchers.ToArray())
					w.AfterTextChanged(editable);
				if (AfterTextChanged != null)
					AfterTextChanged(this, new AfterTextChangedEventArgs());
			}
		}

		public void SetText(ICharSequence text, BufferType type) { Text = text == null ? null : text.ToString(); }

		public void SetTextColor(Color color) { CurrentTextColor = color; }
		public void SetTypeface(Typeface tf, TypefaceStyle style) { Typeface = tf; TypefaceStyle = style; }
		/// <summary>
		/// The unit is ignored and the raw size is stored. Android converts the size to pixels by
		/// the unit, and its TextSize reports pixels. So a test here compares against the number
		/// the caller passed, whatever unit it named.
		/// </summary>
		public void SetTextSize(ComplexUnitType unit, float size) { TextSize = size; }

		public void AddTextChangedListener(ITextWatcher watcher) { watchers.Add(watcher); }

		public enum BufferType
		{
			Spannable = 1,
		}
	}

	public class EditText : TextView
	{
		public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) { }
		public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
		public Button(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle) { }
		protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}

	public abstract class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			isChecked = XmlAttributeSet.Get(attrs, "checked") == "true";
		}

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value)
					return;
				isChecked = value;
				var group = Parent as RadioGroup;
				if (value && group != null)
					group.OnChildChecked(this);
			}
		}

		public virtual void Toggle() { Checked = !Checked; }

		public override bool PerformClick()
		{
			Toggle();
			base.PerformClick();
			return true;
		}
	}

	public class RadioButton : CompoundButton
	{
		public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>A radio button is checked by a tap and never unchecked by one.</summary>
		public override void Toggle()
		{
			if (!Checked)
				Checked = true;
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) { }
		public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class RadioGroup : LinearLayout
	{
		public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public int CheckedRadioButtonId { get; private set; } = -1;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public void Check(int id)
		{
			var button = FindViewById(id) as RadioButton;
			if (button != null)
				button.Checked = true;
		}

		public void ClearCheck()
		{
			for (int i = 0; i < ChildCount; i++) {
				var b = GetChildAt(i) as RadioButton;
				if (b != null)
					b.Checked = false;
			}
			SetChecked(-1);
		}

		internal void OnChildChecked(CompoundButton button)
		{
			for (int i = 0; i < ChildCount; i++) {
				var b = GetChildAt(i) as RadioButton;
				if (b != null && b != button)
					b.Checked = false;
			}
			SetChecked(button.Id);
		}

		void SetChecked(int id)
		{
			if (id == CheckedRadioButtonId)
				return;
			CheckedRadioButtonId = id;
			if (CheckedChange != null)
				CheckedChange(this, new CheckedChangeEventArgs(id));
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }
			public int CheckedId { get; private set; }
		}
	}

	public enum LayoutRules
	{
		AlignParentRight = 11,
		CenterInParent = 13,
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public override ViewGroup.LayoutParams GenerateLayoutParams(IAttributeSet attrs) { return new LayoutParams(attrs); }

		public new class LayoutParams : MarginLayoutParams
		{
			readonly int[] rules = new int[16];

			public LayoutParams(IAttributeSet attrs) : base(attrs) { }

			public void AddRule(LayoutRules verb) { rules[(int)verb] = -1; }
			public void RemoveRule(LayoutRules verb) { rules[(int)verb] = 0; }
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public new class LayoutParams : MarginLayoutParams
		{
			public LayoutParams(int width, int height) : base(width, height) { }
		}
	}

	public class ImageView : View
	{
		public ImageView(Context context) : base(context) { }
		public ImageView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public Bitmap Bitmap { get; private set; }

		public void SetImageBitmap(Bitmap bm) { Bitmap = bm; }
	}

	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		long GetItemId(int position);
		View GetView(int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter
	{
	}

	public interface ISpinnerAdapter : IAdapter
	{
		View GetDropDownView(int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		public abstract int Count { get; }
		public abstract long GetItemId(int position);
		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public virtual View GetDropDownView(int position, View convertView, ViewGroup parent)
		{
			return GetView(position, convertView, parent);
		}
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }
	}

	/// <summary>A view whose rows come from an adapter. The rows are made when the adapter is set, and kept.</summary>
	public abstract class AdapterView : ViewGroup
	{
		List<View> rows = new List<View>();
		bool dirty;
		int selected = -1;
		int notified = -1;

		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		internal abstract IAdapter RawAdapter { get; }

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		public int Count { get { return RawAdapter == null ? 0 : RawAdapter.Count; } }
		public int SelectedItemPosition { get { return selected; } }

		/// <summary>
		/// Rows are rebuilt only when an adapter is assigned again. This BaseAdapter has no
		/// NotifyDataSetChanged, so later data changes never reach the rows. On Android the view
		/// rebuilds its rows when notified and recycles row views as it lays out.
		/// </summary>
		internal void AdapterChanged()
		{
			rows = new List<View>();
			dirty = true;
			if (this is Spinner) {
				selected = Count > 0 ? Math.Max(0, Math.Min(selected, Count - 1)) : -1;
				Android.App.Platform.Post(CheckSelectionChanged);
			}
		}

		/// <summary>The row views, made by the adapter if it changed since last asked.</summary>
		public IList<View> Rows
		{
			get
			{
				if (dirty && RawAdapter != null) {
					dirty = false;
					var made = new List<View>();
					for (int i = 0; i < RawAdapter.Count; i++) {
						var row = RawAdapter.GetView(i, null, this);
						row.Parent = this;
						made.Add(row);
					}
					rows = made;
				}
				return rows;
			}
		}

		public virtual void SetSelection(int position)
		{
			selected = position;
			Android.App.Platform.Post(CheckSelectionChanged);
		}

		void CheckSelectionChanged()
		{
			if (selected == notified)
				return;
			notified = selected;
			if (selected >= 0 && selected < Count && ItemSelected != null)
				ItemSelected(this, new ItemSelectedEventArgs(selected));
		}

		protected internal override View FindViewTraversal(int id)
		{
			if (id == Id)
				return this;
			return Rows.Select(r => r.FindViewTraversal(id)).FirstOrDefault(v => v != null);
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs(int position) { Position = position; }
			public int Position { get; private set; }
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		T adapter;

		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs) { }

		internal override IAdapter RawAdapter { get { return adapter; } }

		public virtual T Adapter
		{
			get { return adapter; }
			set
			{
				adapter = value;
				AdapterChanged();
			}
		}
	}

	public class ListView : AdapterView<IListAdapter>
	{
		public ListView(Context context, IAttributeSet attrs) : base(context, attrs) { }
	}

	public class Spinner : AdapterView<ISpinnerAdapter>
	{
		public Spinner(Context context, IAttributeSet attrs) : base(context, attrs) { }

		/// <summary>The rows of the open drop-down list.</summary>
		public IList<View> DropDownRows
		{
			get
			{
				var list = new List<View>();
				// The drop-down rows are made afresh on every read, with no convertView, unlike
				// the Rows list, which is kept.
				for (int i = 0; i < Count; i++)
					list.Add(Adapter.GetDropDownView(i, null, this));
				return list;
			}
		}
	}
}

namespace Android.Text
{
	public interface ISpanned : ICharSequence
	{
	}

	public interface IEditable : ICharSequence
	{
		IEditable Replace(int start, int end, string text);
	}

	public interface ITextWatcher : IJavaObject
	{
		void AfterTextChanged(IEditable s);
	}

	/// <summary>The editable text of a TextView: changing it sets the view's text.</summary>
	internal sealed class Editable : Java.Lang.Object, IEditable
	{
		readonly Android.Widget.TextView view;

		public Editable(Android.Widget.TextView view) { this.view = view; }

		public IEditable Replace(int start, int end, string text)
		{
			var s = view.Text;
			view.Text = s.Substring(0, start) + text + s.Substring(end);
			return this;
		}

		public override string ToString() { return view.Text; }
	}

	internal sealed class Spanned : Java.Lang.Object, ISpanned
	{
		readonly string text;

		public Spanned(string text) { this.text = text; }

		public override string ToString() { return text; }
	}

	public class TextChangedEventArgs : EventArgs
	{
	}

	public class AfterTextChangedEventArgs : EventArgs
	{
	}

	public static class Html
	{
		/// <summary>The text of an HTML fragment: tags dropped, entities decoded.</summary>
		public static ISpanned FromHtml(string source)
		{
			// Only the text is returned. Android's Html.fromHtml also keeps styling such as bold
			// or italic as spans on the result, while here every tag is dropped.
			var text = Regex.Replace(source ?? "", "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
			text = Regex.Replace(text, "<[^>]*>", "");
			return new Spanned(System.Net.WebUtility.HtmlDecode(text));
		}
	}
}

namespace Android.Text.Style
{
	public class StyleSpan : Java.Lang.Object
	{
		public StyleSpan(Android.Graphics.TypefaceStyle style) { Style = style; }

		public Android.Graphics.TypefaceStyle Style { get; private set; }
	}
}

namespace Android.Telephony
{
	/// <summary>Formats a North American number as it is typed: 10 digits as NNN-NNN-NNNN, 11 with a leading 1 as 1-NNN-NNN-NNNN.</summary>
	public class PhoneNumberFormattingTextWatcher : Java.Lang.Object, ITextWatcher
	{
		bool formatting;

		public void AfterTextChanged(IEditable s)
		{
			if (formatting)
				return;
			var text = s.ToString();
			var digits = new string(text.Where(char.IsDigit).ToArray());
			string formatted = null;
			if (digits.Length == 10 && text.All(c => char.IsDigit(c) || c == '-' || c == ' ' || c == '(' || c == ')'))
				formatted = digits.Substring(0, 3) + "-" + digits.Substring(3, 3) + "-" + digits.Substring(6);
			else if (digits.Length == 11 && digits[0] == '1' && text.All(c => char.IsDigit(c) || c == '-' || c == ' ' || c == '(' || c == ')'))
				formatted = "1-" + digits.Substring(1, 3) + "-" + digits.Substring(4, 3) + "-" + digits.Substring(7);
			if (formatted == null || formatted == text)
				return;
			formatting = true;
			try {
				s.Replace(0, text.Length, formatted);
			} finally {
				formatting = false;
			}
		}
	}
}
