// Stand-in for an Android device's screen and touch: the console host of the app. It loads the app,
// starts its MainLauncher activity, prints what the screen shows (each shown view: id name, type, text;
// list rows; an open dialog) and acts on one command a line. Tests drive it in-process with
// Execute(command) and Screen().
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
	public class Host
	{
		public const string Help = "commands: type <id> <text> | click <id> [n] | item <id> <n> | dialog <button text> | back | "
			+ "start <Activity> [name=value ...] | push <DOCTOR_READY|DISCHARGE_READY> <visit id> [message] | pick <file> | "
			+ "video join <user id> | video leave | screen | quit";
		// The action of a push message, as the push service broadcasts it to the app.
		const string PushAction = "com.google.android.c2dm.intent.RECEIVE";

		readonly Assembly app = Assembly.Load("Mobile.Android");
		bool quit;

		public Host()
		{
			Platform.App = app;
			// The app's files folder (Personal), which always exists on a device.
			Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
		}

		/// <summary>Starts the activity marked MainLauncher, as tapping the app's icon does; returns the screen.</summary>
		public string Start()
		{
			// If several activities are marked MainLauncher, only the first one found is started,
			// whereas Android shows a launcher icon for each of them.
			var launcher = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t)
				&& t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().Any(a => a.MainLauncher));
			if (launcher == null)
				return "No activity is marked MainLauncher: use start <Activity>\n" + Screen();
			return Act(() => Launch(launcher, new string[0]));
		}

		/// <summary>Runs one command and returns what it printed followed by the screen.</summary>
		public string Execute(string command)
		{
			var words = Split(command);
			if (words.Count == 0)
				return Screen();
			var args = words.Skip(1).ToArray();
			switch (words[0].ToLowerInvariant()) {
			case "quit":
				quit = true;
				return "";
			case "screen":
				return Act(() => null);
			case "type":
				return Act(() => TypeText(args, Rest(command, 2)));
			case "click":
				return Act(() => Click(args));
			case "item":
				return Act(() => Item(args));
			case "dialog":
				return Act(() => DialogButton(Rest(command, 1)));
			case "back":
				return Act(() => { Platform.Back(); return null; });
			case "start":
				return Act(() => Launch(FindActivity(args.FirstOrDefault()), args.Skip(1)));
			case "push":
				return Act(() => Push(args, Rest(command, 3)));
			case "pick":
				return Act(() => Pick(Rest(command, 1)));
			case "video":
				return Act(() => Video(args));
			default:
				return "unknown command: " + words[0] + "\n" + Help + "\n";
			}
		}

		/// <summary>Reads commands from input until quit or its end, printing the screen after each.</summary>
		public void Run(TextReader input, TextWriter output)
		{
			output.Write(Start());
			output.Flush();
			string line;
			while (!quit && (line = input.ReadLine()) != null) {
				output.WriteLine("> " + line);
				output.Write(Execute(line));
				output.Flush();
			}
		}

		string Act(Func<string> action)
		{
			string message = null;
			Platform.Run(() => {
				try {
					message = action();
				} catch (Exception ex) {
					message = "error: " + ex.Message;
				}
			});
			return (message == null ? "" : message + "\n") + Screen();
		}

		static List<string> Split(string line)
		{
			var words = new List<string>();
			var word = new StringBuilder();
			char quote = '\0';
			bool any = false;
			foreach (var c in line ?? "") {
				if (quote != '\0') {
					if (c == quote) quote = '\0'; else word.Append(c);
				} else if ((c == '"' || c == '\'') && (word.Length == 0 || word[word.Length - 1] == '=')) {
					quote = c;
					any = true;
				} else if (char.IsWhiteSpace(c)) {
					if (any || word.Length > 0) words.Add(word.ToString());
					word.Clear();
					any = false;
				} else {
					word.Append(c);
				}
			}
			if (any || word.Length > 0)
				words.Add(word.ToString());
			return words;
		}

		Type FindActivity(string name)
		{
			if (name == null)
				throw new ArgumentException("start <Activity> [name=value ...]");
			var type = app.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && !t.IsAbstract
				&& (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase) || string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase)));
			if (type == null)
				throw new ArgumentException("no activity " + name);
			return type;
		}

		/// <summary>Starts an activity from outside the app; an extra's name may be the app's constant that holds the key.</summary>
		string Launch(Type type, IEnumerable<string> extras)
		{
			var intent = new Intent(Application.Context, type).AddFlags(ActivityFlags.NewTask);
			foreach (var extra in extras) {
				int eq = extra.IndexOf('=');
				if (eq <= 0)
					throw new ArgumentException("extras are name=value: " + extra);
				intent.PutExtra(ExtraKey(extra.Substring(0, eq)), extra.Substring(eq + 1));
			}
			Application.Context.StartActivity(intent);
			return null;
		}

		string ExtraKey(string name)
		{
			foreach (var t in app.GetTypes()) {
				var f = t.GetField(name, BindingFlags.Public | BindingFlags.Static);
				if (f != null && f.FieldType == typeof(string))
					return (string)f.GetValue(null);
			}
			return name;
		}

		/// <summary>Sends a push message of the app's backend (type, visit and message text) as the push service does.</summary>
		string Push(string[] args, string message)
		{
			if (args.Length < 2)
				throw new ArgumentException("push <DOCTOR_READY|DISCHARGE_READY> <visit id> [message]");
			var intent = new Intent(PushAction);
			intent.PutExtra(ExtraKey("EXTRA_NOTIF_TYPE"), args[0]);
			intent.PutExtra(ExtraKey("EXTRA_NOTIF_ENCRYPTED_VISIT_ID"), args[1]);
			if (message.Length > 0)
				intent.PutExtra(ExtraKey("EXTRA_NOTIF_MESSAGE"), message);
			return Platform.Broadcast(intent) == 0 ? "the app has no receiver of " + PushAction : null;
		}

		/// <summary>The line after its first n words, as typed (quotes around it dropped).</summary>
		static string Rest(string line, int n)
		{
			var rest = line.Trim();
			for (int i = 0; i < n; i++) {
				int space = rest.IndexOf(' ');
				rest = space < 0 ? "" : rest.Substring(space + 1).TrimStart();
			}
			if (rest.Length > 1 && (rest[0] == '"' || rest[0] == '\'') && rest[rest.Length - 1] == rest[0])
				rest = rest.Substring(1, rest.Length - 2);
			return rest;
		}

		string TypeText(string[] args, string text)
		{
			if (args.Length < 1)
				throw new ArgumentException("type <id> <text>");
			var view = Find(args[0], 0) as TextView;
			if (view == null)
				throw new ArgumentException(args[0] + " takes no text");
			if (!view.Enabled)
				return args[0] + " is disabled";
			view.Text = text;
			return null;
		}

		string Click(string[] args)
		{
			if (args.Length < 1)
				throw new ArgumentException("click <id> [n]");
			var view = Find(args[0], args.Length > 1 ? int.Parse(args[1]) : 0);
			if (!view.Enabled)
				return args[0] + " is disabled";
			if (!view.Tap())
				return args[0] + ": nothing happened";
			return null;
		}

		string Item(string[] args)
		{
			if (args.Length < 2)
				throw new ArgumentException("item <id> <n>");
			var list = Find(args[0], 0) as AdapterView;
			int n = int.Parse(args[1]);
			if (list == null)
				throw new ArgumentException(args[0] + " is no list");
			if (n < 0 || n >= list.Count)
				throw new ArgumentException(args[0] + " has no item " + n);
			// A Spinner is set by selecting the row directly, without the drop-down that a user on
			// a device opens and taps.
			if (list is Spinner)
				list.SetSelection(n);
			else if (!list.Rows[n].Tap())
				return args[0] + ": nothing happened";
			return null;
		}

		static string DialogButton(string text)
		{
			var dialog = Platform.TopDialog as AlertDialog;
			if (dialog == null)
				throw new ArgumentException("no dialog is open");
			if (!dialog.Click(text))
				throw new ArgumentException("the dialog has no button or item " + text);
			return null;
		}

		/// <summary>Answers the pending gallery or camera intent with a file, as the user's chosen photo.</summary>
		static string Pick(string file)
		{
			var pending = Platform.PendingExternal;
			if (pending == null)
				throw new ArgumentException("no app waits for a file");
			var path = Path.GetFullPath(file);
			if (!File.Exists(path))
				throw new ArgumentException("no file " + path);
			var output = pending.GetStringExtra(Android.Provider.MediaStore.ExtraOutput);
			if (output != null) {
				var target = Android.Net.Uri.Parse(output).Path;
				Directory.CreateDirectory(Path.GetDirectoryName(target));
				File.Copy(path, target, true);
				path = target;
			}
			Platform.AnswerExternal(Result.Ok, new Intent().SetData(Android.Net.Uri.Parse("file://" + path)));
			return null;
		}

		/// <summary>The far end of the video call (the video SDK stand-in) joins or leaves.</summary>
		static string Video(string[] args)
		{
			if (args.Length == 2 && args[0] == "join")
				JavaLibs.AddLive.AddLiveService.FarEndJoin(long.Parse(args[1]));
			else if (args.Length == 1 && args[0] == "leave")
				JavaLibs.AddLive.AddLiveService.FarEndLeave();
			else
				throw new ArgumentException("video join <user id> | video leave");
			return null;
		}

		View Find(string name, int n)
		{
			// Id names match ignoring case, unlike Android resource names, which are
			// case-sensitive.
			var matches = Views().Where(v => v.Id != 0 && string.Equals(IdName(v.Id), name, StringComparison.OrdinalIgnoreCase)).ToList();
			if (matches.Count == 0 && Platform.TopDialog != null)
				throw new ArgumentException("a dialog is open: answer it (dialog <button text>, or back) first");
			if (matches.Count == 0)
				throw new ArgumentException("no view " + name + " on the screen");
			if (n < 0 || n >= matches.Count)
				throw new ArgumentException("there are " + matches.Count + " views " + name);
			return matches[n];
		}

		/// <summary>The views that take a touch: none while a dialog is open, else those of the top activity.</summary>
		IEnumerable<View> Views()
		{
			var root = Platform.TopDialog != null || Platform.Top == null ? null : Platform.Top.ContentView;
			return root == null ? Enumerable.Empty<View>() : Walk(root);
		}

		static IEnumerable<View> Walk(View view)
		{
			if (view.Visibility != ViewStates.Visible)
				yield break;
			yield return view;
			var list = view as AdapterView;
			var group = view as ViewGroup;
			if (list != null) {
				foreach (var row in list.Rows)
					foreach (var v in Walk(row))
						yield return v;
			} else if (group != null) {
				for (int i = 0; i < group.ChildCount; i++)
					foreach (var v in Walk(group.GetChildAt(i)))
						yield return v;
			}
		}

		static string IdName(int id)
		{
			try {
				return Application.Context.Resources.GetResourceEntryName(id);
			} catch (Android.Content.Res.Resources.NotFoundException) {
				return null;
			}
		}

		/// <summary>What the screen shows now.</summary>
		public string Screen()
		{
			var s = new StringBuilder();
			foreach (var result in Platform.Results)
				s.Append("result of ").Append(result.Key.GetType().Name).Append(": ").Append(result.Key.ResultCode)
					.Append(result.Value == null || result.Value.Extras == null ? "" : " " + result.Value.Extras).Append('\n');
			Platform.Results.Clear();
			foreach (var crash in Platform.TakeCrashes())
				s.Append("crash: ").Append(crash.GetType().Name).Append(": ").Append(crash.Message).Append('\n');
			var top = Platform.Top;
			if (top == null) {
				s.Append("== (no activity) ==\n");
				return s.ToString();
			}
			s.Append("== ").Append(top.GetType().Name).Append(top.Title == null ? "" : " (" + top.Title + ")").Append(" ==\n");
			if (top.ContentView != null)
				Print(top.ContentView, s, "");
			foreach (var dialog in Platform.Shown)
				PrintDialog(dialog, s);
			if (Platform.PendingExternal != null)
				s.Append("waiting for another app: ").Append(Platform.PendingExternal.Action).Append(" (pick <file> answers it, back cancels)\n");
			return s.ToString();
		}

		static void PrintDialog(Dialog dialog, StringBuilder s)
		{
			s.Append(dialog is ProgressDialog ? "-- progress: " : "-- dialog: ").Append(dialog.Title).Append(" --\n");
			var alert = dialog as AlertDialog;
			if (alert != null && !string.IsNullOrEmpty(alert.Message))
				s.Append(alert.Message).Append('\n');
			if (alert != null && alert.Items != null)
				for (int i = 0; i < alert.Items.Length; i++)
					s.Append("  [").Append(i).Append("] ").Append(alert.Items[i]).Append('\n');
			if (alert != null && alert.ButtonTexts.Any())
				s.Append(string.Join(" ", alert.ButtonTexts.Select(b => "[" + b + "]"))).Append('\n');
		}

		static void Print(View view, StringBuilder s, string indent)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			var spinner = view as Spinner;
			var list = view as AdapterView;
			if (spinner != null) {
				var selected = spinner.SelectedItemPosition;
				s.Append(indent).Append(IdName(spinner.Id) ?? "-").Append("  Spinner  ")
					.Append(selected >= 0 && selected < spinner.Count ? Quote(RowText(spinner.Rows[selected])) : "(empty)").Append('\n');
				var rows = spinner.DropDownRows;
				for (int i = 0; i < rows.Count; i++)
					s.Append(indent).Append("  (").Append(i).Append(") ").Append(RowText(rows[i])).Append('\n');
				return;
			}
			if (list != null) {
				s.Append(indent).Append(IdName(list.Id) ?? "-").Append("  ").Append(list.GetType().Name).Append("  ").Append(list.Count).Append(" rows\n");
				for (int i = 0; i < list.Rows.Count; i++) {
					s.Append(indent).Append("  [").Append(i).Append("]\n");
					Print(list.Rows[i], s, indent + "    ");
				}
				return;
			}
			var group = view as ViewGroup;
			if (group != null) {
				for (int i = 0; i < group.ChildCount; i++)
					Print(group.GetChildAt(i), s, indent);
				return;
			}
			var line = Describe(view);
			if (line != null)
				s.Append(indent).Append(line).Append('\n');
		}

		static string Describe(View view)
		{
			var id = IdName(view.Id);
			var text = view as TextView;
			var image = view as ImageView;
			string what;
			if (text != null) {
				if (id == null && text.Text.Length == 0)
					return null;
				what = Quote(text.IsPassword ? new string('*', text.Text.Length) : text.Text);
				if (text.Text.Length == 0 && !string.IsNullOrEmpty(text.Hint))
					what += " hint " + Quote(text.Hint);
				var check = view as CompoundButton;
				if (check != null)
					what = (check.Checked ? "[x] " : "[ ] ") + what;
			} else if (image != null) {
				what = image.Bitmap != null ? "[image " + image.Bitmap.Width + "x" + image.Bitmap.Height + "]" : "[no image]";
			} else {
				if (id == null)
					return null;
				what = "";
			}
			return (id ?? "-") + "  " + view.GetType().Name + "  " + what + (view.Enabled ? "" : " (disabled)");
		}

		static string RowText(View row)
		{
			return string.Join(" | ", Walk(row).OfType<TextView>().Where(t => t.Text.Length > 0).Select(t => t.Text));
		}

		static string Quote(string text)
		{
			return "\"" + text.Replace("\n", "\\n") + "\"";
		}
	}
}
