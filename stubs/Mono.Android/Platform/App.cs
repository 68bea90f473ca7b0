// Stand-in for Android.App (Mono.Android): activities and their lifecycle on the back stack that
// Platform keeps, the application, dialogs, alert and progress dialogs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}

	public enum ActivityState
	{
		Initialized,
		Created,
		Started,
		Resumed,
		Paused,
		Stopped,
		Destroyed,
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	/// <summary>A receiver's intent filter, as the manifest declares it: the actions it takes.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions) { Actions = actions; }

		public string[] Actions { get; private set; }
	}

	public class Application : Context
	{
		internal static readonly Application Instance = new Application();

		/// <summary>The context of the running app.</summary>
		public static Context Context { get { return Instance; } }

		public override Context ApplicationContext { get { return Instance; } }
	}

	public class Activity : Context
	{
		View content;
		Intent intent;

		public ActivityState State { get; private set; }
		public bool IsFinishing { get; private set; }
		public bool IsDestroyed { get { return State == ActivityState.Destroyed; } }
		internal Activity ResultTo { get; private set; }
		internal int RequestCode { get; private set; }
		/// <summary>The result that SetResult set (Android keeps it for the activity that waits for it).</summary>
		public Result ResultCode { get; private set; }
		public Intent ResultData { get; private set; }

		/// <summary>The root of the views that SetContentView set.</summary>
		public View ContentView { get { return content; } }

		public Intent Intent { get { return intent; } }

		public Application Application { get { return Application.Instance; } }

		public LayoutInflater LayoutInflater { get { return new LayoutInflater(this); } }

		public virtual string Title { get; set; }

		internal void Attach(Intent startIntent, Activity resultTo, int requestCode)
		{
			intent = startIntent;
			ResultTo = resultTo;
			RequestCode = requestCode;
			var attribute = (ActivityAttribute)Attribute.GetCustomAttribute(GetType(), typeof(ActivityAttribute));
			Title = attribute == null ? null : Content.Res.ResourceTable.Text(attribute.Label);
		}

		internal void PerformCreate(Bundle state) { State = ActivityState.Created; OnCreate(state); }
		internal void PerformStart() { State = ActivityState.Started; OnStart(); }
		internal void PerformRestart() { OnRestart(); PerformStart(); }
		internal void PerformResume() { State = ActivityState.Resumed; OnResume(); }
		internal void PerformPause() { State = ActivityState.Paused; OnPause(); }
		internal void PerformStop() { State = ActivityState.Stopped; OnStop(); }
		internal void PerformDestroy() { State = ActivityState.Destroyed; OnDestroy(); }
		internal void DispatchResult(int requestCode, Result resultCode, Intent data) { OnActivityResult(requestCode, resultCode, data); }

		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnStart() { }
		protected virtual void OnRestart() { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnStop() { }
		protected virtual void OnDestroy() { }
		protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

		public virtual void OnBackPressed() { Finish(); }

		public void SetContentView(int layoutResId)
		{
			SetContentView(LayoutInflater.Inflate(layoutResId, null));
		}

		public void SetContentView(View view)
		{
			content = view;
		}

		public View FindViewById(int id)
		{
			return content == null ? null : content.FindViewById(id);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)FindViewById(id);
		}

		public virtual void Finish()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			Platform.Finish(this);
		}

		public void SetResult(Result resultCode) { SetResult(resultCode, null); }

		public void SetResult(Result resultCode, Intent data)
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public void StartActivityForResult(Intent intent, int requestCode)
		{
			Platform.StartActivity(this, intent, requestCode);
		}

		public void RunOnUiThread(Action action) { Platform.RunOnUiThread(action); }

		/// <summary>
		/// Gives only the C# type name, where Mono.Android's Java.Lang.Object.ToString gives Java's
		/// toString, which is the class name followed by @ and a hash.
		/// </summary>
		public override string ToString() { return GetType().Name; }
	}

	/// <summary>A window shown over an activity; the host prints the one on top.</summary>
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog(Context context) { Context = context; Cancelable = true; }

		public Context Context { get; private set; }
		public string Title { get; private set; }
		public bool Cancelable { get; private set; }
		public bool IsShowing { get { return Platform.Dialogs.Contains(this); } }

		public void SetTitle(string title) { Title = title; }
		public void SetCancelable(bool flag) { Cancelable = flag; }

		internal DateTime ShownAt { get; private set; }

		/// <summary>Shows the dialog; as on a device, a dialog of an activity that is gone has no window to show in.</summary>
		public virtual void Show()
		{
			var activity = Context as Activity;
			if (activity != null && activity.IsDestroyed)
				throw new WindowManagerBadTokenException("Unable to add window -- token for " + activity + " is not valid; is your activity running?");
			ShownAt = DateTime.UtcNow;
			if (!IsShowing)
				Platform.Dialogs.Add(this);
		}

		public void Dismiss() { Platform.Dialogs.Remove(this); }

		/// <summary>
		/// Android's cancel also runs the dialog's cancel listener before it dismisses the dialog.
		/// This stub keeps no listeners and only dismisses.
		/// </summary>
		public void Cancel() { Dismiss(); }
	}

	public class AlertDialog : Dialog
	{
		internal readonly SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons =
			new SortedDictionary<int, KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

		protected internal AlertDialog(Context context) : base(context) { }

		public string Message { get; private set; }
		public string[] Items { get; private set; }
		EventHandler<DialogClickEventArgs> itemsHandler;

		public void SetMessage(string message) { Message = message; }

		internal void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			Buttons[whichButton] = new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler);
		}

		internal void SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
		{
			Items = items;
			itemsHandler = handler;
		}

		/// <summary>The texts of the buttons, as the screen orders them (neutral, negative, positive).</summary>
		public IEnumerable<string> ButtonTexts
		{
			get { foreach (var b in Buttons.Values) yield return b.Key; }
		}

		/// <summary>Taps the button or list item with this text (or number of the list item), as a user does.</summary>
		public bool Click(string text)
		{
			foreach (var b in Buttons) {
				if (string.Equals(b.Value.Key, text, StringComparison.OrdinalIgnoreCase)) {
					// The dialog is gone before the handler runs, so IsShowing is false inside the
					// handler. On Android the button's listener runs first and the dismiss
					// follows.
					Dismiss();
					if (b.Value.Value != null)
						b.Value.Value(this, new DialogClickEventArgs(b.Key));
					return true;
				}
			}
			if (Items != null) {
				int which = Array.FindIndex(Items, i => string.Equals(i, text, StringComparison.OrdinalIgnoreCase));
				if (which < 0 && (!int.TryParse(text, out which) || which < 0 || which >= Items.Length))
					return false;
				// The order is the same as for buttons: the dialog is dismissed before the item
				// handler runs, whereas Android calls the item listener first and then dismisses.
				Dismiss();
				if (itemsHandler != null)
					itemsHandler(this, new DialogClickEventArgs(which));
				return true;
			}
			return false;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			/// <summary>
			/// The builder makes its one dialog up front, so every Show shows and returns that same
			/// dialog. Android's builder creates a new dialog on each create or show.
			/// </summary>
			public Builder(Context context) { dialog = new AlertDialog(context); }

			public Builder SetTitle(string title) { dialog.SetTitle(title); return this; }
			public Builder SetMessage(string message) { dialog.SetMessage(message); return this; }
			public Builder SetCancelable(bool cancelable) { dialog.SetCancelable(cancelable); return this; }
			public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { dialog.SetItems(items, handler); return this; }
			public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton((int)DialogButtonType.Positive, text, handler); return this; }
			public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton((int)DialogButtonType.Negative, text, handler); return this; }

			public AlertDialog Show()
			{
				dialog.Show();
				return dialog;
			}
		}
	}

	/// <summary>A busy indicator; while one shows, the host waits for the work behind it.</summary>
	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context) { }

		/// <summary>
		/// indeterminate is ignored here, while Android sets the dialog's indeterminate mode from
		/// it.
		/// </summary>
		public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
		{
			var dialog = new ProgressDialog(context);
			dialog.SetTitle(title);
			dialog.SetMessage(message);
			dialog.SetCancelable(cancelable);
			dialog.Show();
			return dialog;
		}
	}
}
