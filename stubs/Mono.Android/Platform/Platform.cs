// Stand-in for the Android system that hosts an app (activity manager, window manager, main looper).
// There is no device here: this class keeps the back stack of activities, the dialogs and the
// intent that waits for an answer from outside the app, and runs the app's main ("UI") thread as a queue
// that the console host (stubs/AndroidHost) pumps after each command.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.App
{
	public static class Platform
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		static int uiThread = -1;
		static int pendingOperations;
		static readonly List<Exception> crashes = new List<Exception>();

		/// <summary>The activities, bottom first.</summary>
		public static readonly List<Activity> BackStack = new List<Activity>();
		/// <summary>The dialogs shown, oldest first.</summary>
		public static readonly List<Dialog> Dialogs = new List<Dialog>();
		/// <summary>Results set by activities that no activity waits for (started from outside the app), in order.</summary>
		public static readonly List<KeyValuePair<Activity, Intent>> Results = new List<KeyValuePair<Activity, Intent>>();
		/// <summary>Intents that went to another app (browser, dialer, ...), in order.</summary>
		public static readonly List<Intent> ExternalIntents = new List<Intent>();
		/// <summary>The intent started for a result that an app outside this one must answer (a photo picker).</summary>
		public static Intent PendingExternal { get; private set; }
		static Activity pendingCaller;
		static int pendingRequest;

		/// <summary>Actions (intent actions) that this device has an app for.</summary>
		public static readonly HashSet<string> ExternalActions = new HashSet<string> {
			Intent.ActionView, Intent.ActionDial, Intent.ActionPick, Android.Provider.MediaStore.ActionImageCapture
		};

		static Assembly app;
		/// <summary>The app's assembly: the one that holds its Resource class.</summary>
		public static Assembly App {
			get {
				if (app == null)
					app = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => ResourceTable.FindResourceClass(a) != null);
				return app;
			}
			set { app = value; ResourceTable.Reset(); }
		}

		public static Activity Top { get { return BackStack.Count == 0 ? null : BackStack[BackStack.Count - 1]; } }

		/// <summary>The dialogs on the screen, oldest first: an activity's dialogs show only while it is on top.</summary>
		public static IEnumerable<Dialog> Shown { get { return Dialogs.Where(d => !(d.Context is Activity) || d.Context == Top); } }

		public static Dialog TopDialog { get { return Shown.LastOrDefault(); } }

		public static bool IsUiThread { get { return Thread.CurrentThread.ManagedThreadId == uiThread; } }

		/// <summary>Queues an action for the main thread.</summary>
		public static void Post(Action action)
		{
			queue.Add(action);
		}

		/// <summary>Runs the action now on the main thread, else queues it for the main thread.</summary>
		public static void RunOnUiThread(Action action)
		{
			if (IsUiThread)
				action();
			else
				Post(action);
		}

		/// <summary>
		/// Makes the calling thread the main thread and runs what is queued until the app is idle: nothing
		/// queued, no async void handler still running and no progress dialog shown (for up to 15 s), for settleMs in a row.
		/// </summary>
		public static void Pump(int settleMs = 150, int timeoutMs = 20000)
		{
			var previous = SynchronizationContext.Current;
			uiThread = Thread.CurrentThread.ManagedThreadId;
			SynchronizationContext.SetSynchronizationContext(new UiContext());
			try {
				var deadline = DateTime.UtcNow.AddMilliseconds(timeoutMs);
				while (DateTime.UtcNow < deadline) {
					Action action;
					bool busy = Volatile.Read(ref pendingOperations) > 0
						|| Dialogs.ToArray().Any(d => d is ProgressDialog && (DateTime.UtcNow - d.ShownAt).TotalSeconds < 15);
					if (queue.TryTake(out action, busy ? 50 : settleMs)) {
						try {
							action();
						} catch (Exception ex) {
							Android.Util.Log.Error("AndroidRuntime", "Uncaught on the main thread: " + ex);
							lock (crashes)
								crashes.Add(ex);
						}
					} else if (!busy) {
						break;
					}
				}
			} finally {
				SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		/// <summary>The exceptions that escaped the app on the main thread since last asked.</summary>
		public static Exception[] TakeCrashes()
		{
			lock (crashes) {
				var all = crashes.ToArray();
				crashes.Clear();
				return all;
			}
		}

		/// <summary>Runs an action as the main thread, then pumps until idle.</summary>
		public static void Run(Action action)
		{
			Post(action);
			Pump();
		}

		/// <summary>Finishes every activity and forgets dialogs and pending intents.</summary>
		public static void Reset()
		{
			foreach (var a in BackStack.ToArray())
				a.Finish();
			Pump(0);
			BackStack.Clear();
			Dialogs.Clear();
			Results.Clear();
			ExternalIntents.Clear();
			PendingExternal = null;
			pendingCaller = null;
			Volatile.Write(ref pendingOperations, 0);
		}

		internal static void StartActivity(Context from, Intent intent, int requestCode)
		{
			var caller = from as Activity;
			var type = intent.Component == null ? null : intent.Component.Type;
			if (type == null) {
				if (intent.Action == null || !ExternalActions.Contains(intent.Action))
					throw new ActivityNotFoundException("No Activity found to handle " + intent);
				Post(() => StartExternal(caller, intent, requestCode));
				return;
			}
			Post(() => Launch(type, intent, caller, requestCode));
		}

		/// <summary>
		/// Delivers a broadcast to each receiver of the app that its manifest registers ([BroadcastReceiver]) with an
		/// intent filter for the intent's action; returns how many took it.
		/// </summary>
		public static int Broadcast(Intent intent)
		{
			var receivers = App.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && t.IsDefined(typeof(BroadcastReceiverAttribute), false)
				&& t.GetCustomAttributes(typeof(IntentFilterAttribute), false).Cast<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))).ToList();
			foreach (var type in receivers) {
				Android.Util.Log.Info("ActivityManager", "BROADCAST " + intent + " to " + type.Name);
				((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application.Context, intent);
			}
			return receivers.Count;
		}

		static void StartExternal(Activity caller, Intent intent, int requestCode)
		{
			Android.Util.Log.Info("ActivityManager", "START " + intent);
			if (requestCode < 0 || caller == null) {
				ExternalIntents.Add(intent);
				return;
			}
			PendingExternal = intent;
			pendingCaller = caller;
			pendingRequest = requestCode;
			caller.PerformPause();
			caller.PerformStop();
		}

		/// <summary>Answers the pending intent of another app, as that app does when it finishes.</summary>
		public static void AnswerExternal(Result result, Intent data)
		{
			var caller = pendingCaller;
			if (PendingExternal == null)
				throw new InvalidOperationException("No intent waits for an answer");
			PendingExternal = null;
			pendingCaller = null;
			if (caller != null && BackStack.Contains(caller)) {
				if (caller == Top) {
					caller.PerformRestart();
					caller.DispatchResult(pendingRequest, result, data);
					caller.PerformResume();
				} else {
					caller.DispatchResult(pendingRequest, result, data);
				}
			}
		}

		static void Launch(Type type, Intent intent, Activity caller, int requestCode)
		{
			Android.Util.Log.Info("ActivityManager", "START " + intent);
			var below = Top;
			var activity = (Activity)Activator.CreateInstance(type, true);
			activity.Attach(intent, requestCode >= 0 ? caller : null, requestCode);
			if (below != null && below.State == ActivityState.Resumed)
				below.PerformPause();
			BackStack.Add(activity);
			activity.PerformCreate(null);
			if (activity.IsFinishing)
				return;
			activity.PerformStart();
			activity.PerformResume();
			if (below != null && BackStack.Contains(below) && below.State == ActivityState.Paused)
				below.PerformStop();
		}

		internal static void Finish(Activity activity)
		{
			Post(() => Remove(activity));
		}

		static void Remove(Activity activity)
		{
			int index = BackStack.IndexOf(activity);
			if (index < 0)
				return;
			bool wasTop = activity == Top;
			BackStack.RemoveAt(index);
			if (activity.State == ActivityState.Resumed)
				activity.PerformPause();
			var next = Top;
			if (wasTop && next != null && next.State != ActivityState.Resumed && PendingExternal == null) {
				if (next.State == ActivityState.Stopped)
					next.PerformRestart();
				else if (next.State == ActivityState.Created)
					next.PerformStart();
				if (activity.ResultTo == next)
					next.DispatchResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
				next.PerformResume();
			} else if (activity.ResultTo != null && BackStack.Contains(activity.ResultTo)) {
				activity.ResultTo.DispatchResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
			}
			if (activity.ResultTo == null && (activity.ResultCode != Result.Canceled || activity.ResultData != null))
				Results.Add(new KeyValuePair<Activity, Intent>(activity, activity.ResultData));
			if (activity.State == ActivityState.Started || activity.State == ActivityState.Paused)
				activity.PerformStop();
			activity.PerformDestroy();
			Dialogs.RemoveAll(d => d.Context == activity);
		}

		/// <summary>The back key: closes the dialog on top, cancels a pending outside intent, else tells the top activity.</summary>
		public static void Back()
		{
			var dialog = TopDialog;
			if (dialog != null) {
				if (dialog.Cancelable)
					dialog.Cancel();
				return;
			}
			if (PendingExternal != null) {
				AnswerExternal(Result.Canceled, null);
				return;
			}
			if (Top != null)
				Top.OnBackPressed();
		}

		internal static void OperationStarted() { Interlocked.Increment(ref pendingOperations); }
		internal static void OperationCompleted() { Interlocked.Decrement(ref pendingOperations); }

		sealed class UiContext : SynchronizationContext
		{
			public override void Post(SendOrPostCallback d, object state) { Platform.Post(() => d(state)); }
			public override void OperationStarted() { Platform.OperationStarted(); }
			public override void OperationCompleted() { Platform.OperationCompleted(); }
		}
	}
}
