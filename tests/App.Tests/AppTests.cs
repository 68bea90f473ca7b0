/*
 * Drives the app's screens through a console Host, one text command at a time ("type", "click",
 * "push", "pick", "video", "dialog"), and checks the rendered screen text each command returns.
 * Every test gets a fresh local backend and a fresh app state from the constructor, and Dispose
 * undoes both. The tests share static state (Platform, User.Instance, the ApplicationSession
 * singleton, Console, environment variables), so the class sits in the "Android" xUnit collection;
 * xUnit never runs tests of one collection in parallel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Widget;
using AndroidHost;
using Mobile.Android;
using Mobile.BLL.Common.BusinessObjects;
using Mobile.VELTALOR.Common;
using Newtonsoft.Json;
using Xunit;
using Resource = Mobile.Android.Resource;

namespace App.Tests
{
	/// <summary>
	/// The app's screens through the console host, against the backend replacement (seeded account
	/// jane.doe with the active visit V900 and the discharged visit V899).
	/// </summary>
	[Collection("Android")]
	public class AppTests : IDisposable
	{
		/// <summary>
		/// Pipe-separated commands for Run, with the seeded account's credentials.
		/// </summary>
		const string LogInCommands = "type txtUserName jane.doe|type txtPassword Passw0rd!|click btnLogIn";
		/// <summary>
		/// Field initializers run before the constructor body, so MOBILE_SERVER_URL already points
		/// at this server when the Host is built.
		/// </summary>
		readonly TestSupport.LocalServer server = new TestSupport.LocalServer();
		readonly Host host;

		public AppTests()
		{

			// A fresh app process: no activities, no user, a new session.
			Platform.Reset();
			User.Instance.Logout();
			// Clears the private static singleton so the next ApplicationSession.Instance builds a
			// new session. If the field is renamed, GetField returns null and this line throws
			// NullReferenceException.
			typeof(ApplicationSession).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			host = new Host();
		}

		public void Dispose()
		{
			Platform.Reset();
			server.Dispose();
		}

		/// <summary>
		/// Executes the commands in order and returns only the last screen. A command can't contain
		/// '|', since that splits it.
		/// </summary>
		string Run(string commands)
		{
			string screen = null;
			foreach (var command in commands.Split('|'))
				screen = host.Execute(command);
			return screen;
		}

		/// <summary>
		/// Start opens the launcher screen; the header check fails the test right away if login
		/// didn't reach the waiting room.
		/// </summary>
		string LogInToWaitingRoom()
		{
			host.Start();
			var screen = Run(LogInCommands);
			Assert.Contains("== WaitingRoomActivity", screen);
			return screen;
		}

		/// <summary>
		/// Polls for at most 100 more reads, 50 ms apart (about 5 s), and returns the last value
		/// even if done never holds, so the caller's assertion reports what was actually seen.
		/// </summary>
		static T Eventually<T>(Func<T> read, Func<T, bool> done)
		{
			var value = read();
			for (int i = 0; i < 100 && !done(value); i++) {
				Thread.Sleep(50);
				value = read();
			}
			return value;
		}

		/// <summary>
		/// Logs in again through a new UserAccount and reads the visit from User.Instance. The
		/// asserts then see what the server stores, not what the screen shows.
		/// </summary>
		static PatientVisit ServerVisit(string id)
		{
			var response = new UserAccount().LogIn("jane.doe", "Passw0rd!", "1.0").Result;
			Assert.True(response.Successful);
			return User.Instance.ActiveVisitById(id);
		}

		[Fact]
		public void LauncherIsLogInAndEmptyUserNameShowsItsMessageWithoutCallingTheServer()
		{
			// Overrides the URL the server set. The test then passes only if the empty user name
			// is refused before any server call.
			Environment.SetEnvironmentVariable("MOBILE_SERVER_URL", "http://127.0.0.1:9");
			Assert.Contains("== LoginActivity", host.Start());

			var screen = Run("type txtPassword Passw0rd!|click btnLogIn");

			// A screen line holds the view id, the view type and the quoted text, separated by two
			// spaces.
			Assert.Contains("txtUserNameError  TextView  \"Please enter your user name and password.\"", screen);
			Assert.DoesNotContain("txtPasswordError", screen);
			Assert.DoesNotContain("-- dialog", screen);
			Assert.Null(User.Instance.UserName);
		}

		[Fact]
		public void WrongPasswordShowsTheServersMessage()
		{
			host.Start();

			var screen = Run("type txtUserName jane.doe|type txtPassword wrong|click btnLogIn");

			Assert.Contains("== LoginActivity", screen);
			Assert.Contains("The user name or password is incorrect.", screen);
			Assert.False(ApplicationSession.Instance.LoggedIn);
		}

		[Fact]
		public void GoodLogInOpensTheActiveVisitsWaitingRoomAndSavesTheSession()
		{
			var storage = Mobile.DAL.Common.AndroidSessionStorage.Instance;
			// The saved user name is overwritten first, so the poll below waits for the value this
			// login writes.
			storage.SetConfiguration("user.UserName", new byte[0]);

			var screen = LogInToWaitingRoom();

			Assert.True(ApplicationSession.Instance.LoggedIn);
			Assert.Equal("V900", ApplicationSession.Instance.Visit.PatientVisit.PatientVisitIdEncrypted);
			Assert.Contains("txtCallbackNumber  EditText  \"512-555-0112\"", screen);
			// The session is saved in the background, so the test polls until a name can be read.
			var saved = Eventually(() => Mobile.Util.Common.SerializeUtil<string>.Deserialize(storage.GetConfiguration("user.UserName")), n => n != null);
			Assert.Equal("jane.doe", saved);

			// The app comes back in a new process: the session is restored from storage.
			Thread.Sleep(300);
			// These three steps play a new process: the in-memory user and session are dropped,
			// and RestoreState rebuilds them from storage alone.
			User.Instance.Logout();
			typeof(ApplicationSession).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
			ApplicationSession.Instance.RestoreState();

			Assert.Equal("jane.doe", User.Instance.UserName);
			Assert.Equal("V900", User.Instance.ActiveVisits.Single(v => v.CanReconnectPatient).PatientVisitIdEncrypted);
			Assert.Equal("S900", ApplicationSession.Instance.Visit.VideoProvider.SessionId);
		}

		[Fact]
		public void DischargeReadyPushLeadsToThatVisitsInstructions()
		{
			LogInToWaitingRoom();

			// Simulates a notification of the given type for a visit id; the instructions shown
			// afterwards belong to the pushed visit.
			var screen = host.Execute("push DISCHARGE_READY V901");
			Assert.Contains("== AppDialogActivity", screen);
			Assert.Contains("txtMessage  TextView  \"Your discharge instructions are ready. View them now?\"", screen);
			screen = host.Execute("click btnOk");

			Assert.Contains("== DischargeActivity", screen);
			Assert.Contains("txtInstructions  TextView  \"Hydrocortisone cream twice a day for a week.\"", screen);
			Assert.Contains("ItemName  TextView  \"Skin care\"", screen);
			Assert.Contains("ItemName  TextView  \"Contact dermatitis\"", screen);
			// Index 1 selects the second listed item. Its link opens outside the app and shows up
			// as the last recorded external intent.
			host.Execute("click ItemName 1");
			Assert.Equal("https://clinic-app.example/docs/dermatitis", Platform.ExternalIntents.Last().Data.ToString());
		}

		[Fact]
		public void DoctorReadyPushPromptsOnlyForAnActiveVisitAndRejoinsItsWaitingRoom()
		{
			LogInToWaitingRoom();
			// Leaves the waiting room, so "before" is a different screen against which an ignored
			// push can be compared.
			host.Execute("click btnExit");
			var before = host.Execute("dialog Exit");

			// A push for the discharged visit must leave the screen exactly as it was; only the
			// active visit prompts.
			Assert.Equal(before, host.Execute("push DOCTOR_READY V899 \"Dr. Hopper is ready for you.\""));
			var screen = host.Execute("push DOCTOR_READY V900 \"Dr. Hopper is ready for you.\"");
			Assert.Contains("TitleText  TextView  \"Your Doctor Is Ready\"", screen);
			Assert.Contains("txtMessage  TextView  \"Dr. Hopper is ready for you.\"", screen);
			screen = host.Execute("click btnOk");

			Assert.Contains("== WaitingRoomActivity", screen);
		}

		[Fact]
		public void WaitingRoomShowsTheDoctorAndSavesOnlyAValidCallbackNumber()
		{
			var screen = LogInToWaitingRoom();
			var doctor = ApplicationSession.Instance.Visit.Doctor;
			Assert.Contains("txtDoctorName  TextView  \"" + doctor.DisplayName + "\"", screen);

			screen = host.Execute("click llDrBio");
			// The dialog shows the description with its double quotes removed.
			Assert.Contains("-- dialog: " + doctor.DisplayName + " --\n" + doctor.Description.Replace("\"", ""), screen);
			host.Execute("dialog OK");

			// A five-digit number shows no saved label and leaves the server's stored number
			// unchanged.
			screen = host.Execute("type txtCallbackNumber 12345");
			Assert.DoesNotContain("txtCallbackNumberSaved", screen);
			// The server holds the number as bare digits, while the screen showed it with hyphens.
			Assert.Equal("5125550112", ServerVisit("V900").VisitPhoneNumber);

			screen = host.Execute("type txtCallbackNumber 5125550199");
			Assert.Contains("txtCallbackNumberSaved  TextView  \"Callback number saved\"", screen);
			Assert.Equal("5125550199", ServerVisit("V900").VisitPhoneNumber);
		}

		[Fact]
		public void PickedPhotoIsScaledUploadedAndCounted()
		{
			// A unique name per run keeps parallel or leftover files from colliding.
			var photo = Path.Combine(Path.GetTempPath(), "h7-photo-" + Guid.NewGuid().ToString("N") + ".png");
			// An 800x600 PNG; its content doesn't matter, only that it decodes.
			using (var bitmap = new SkiaSharp.SKBitmap(800, 600))
			using (var data = bitmap.Encode(SkiaSharp.SKEncodedImageFormat.Png, 100))
			using (var file = File.Create(photo))
				data.SaveTo(file);
			LogInToWaitingRoom();

			var screen = host.Execute("click btnUploadPhoto");
			Assert.Contains("[0] Take a photo", screen);
			host.Execute("dialog Choose from gallery");
			// PendingExternal holds the gallery intent until a "pick" command answers it.
			Assert.Equal(Intent.ActionPick, Platform.PendingExternal.Action);
			screen = host.Execute("pick " + photo);
			File.Delete(photo);

			Assert.Contains("txtUploadedImagesCount  TextView  \"Photos uploaded: 1\"", screen);
			// Scaled to a width of 250 with the aspect kept: 600 × 250 / 800 = 187.5, shown as
			// 187.
			Assert.Contains("ImageView  [image 250x187]", screen);
			// The replacement refuses an empty image, so the success message means the visit holds it.
			Assert.Contains("-- dialog: Photo Uploaded --", screen);

			// A file that is no image fails the upload, and the user is told so.
			File.WriteAllText(photo, "not an image");
			// Runs the gallery flow again, this time with the non-image file.
			Run("back|click btnUploadPhoto|dialog Choose from gallery");
			screen = host.Execute("pick " + photo);
			File.Delete(photo);
			Assert.Contains("The photo could not be uploaded. Please try again.", screen);
		}

		[Fact]
		public void FarEndJoiningRaisesLoggedSessionEventsAndExitOpensTheQuestionnaire()
		{
			LogInToWaitingRoom();
			// The app's log (logcat) shows what it sends to the server and what comes back.
			var log = new StringWriter();
			var console = Console.Out;
			// The log is written from more than one thread, so the wrapper serializes the writes.
			Console.SetOut(TextWriter.Synchronized(log));
			try {
				// Simulates the far end joining the video session.
				Assert.Contains("-- dialog: Your Doctor Is Ready --", host.Execute("video join 1"));
				host.Execute("dialog OK");
				host.Execute("video leave");
				// Both events are logged in the background, so the test waits until both lines
				// appear.
				var sent = Eventually(() => log.ToString(), l => l.Contains("Doctor disconnected from session with patient P100") && l.Contains("Logged video session end event"));
				Assert.Contains("\"Message\":\"Doctor connected to session with patient P100\"", sent);
				Assert.Contains("Logged video session end event to server for patientVisitIdEncrypted V900", sent);
			} finally {
				// Restored in finally, so a failing assertion doesn't leave the console redirected
				// for later tests.
				Console.SetOut(console);
			}

			var screen = host.Execute("click btnExit");
			Assert.Contains("-- dialog: Exit Waiting Room --", screen);
			screen = host.Execute("dialog Exit");
			Assert.Contains("== PreSurveyQuestionnairePageActivity", screen);
		}

		[Fact]
		public void MedicationDetailsValidatesAndReturnsTheMedication()
		{
			var medication = JsonConvert.SerializeObject(new Medication { MedicationId = 2, Description = "Ibuprofen 200 mg tablet" });
			var frequencies = JsonConvert.SerializeObject(new List<MedicationFrequency> { new MedicationFrequency { Id = 1, Name = "Once a day" }, new MedicationFrequency { Id = 3, Name = "As needed" } });
			// Opens the screen directly, with its extras passed as single-quoted JSON.
			host.Execute("start MedicationDetailsActivity EXTRA_SELECTED_MEDICATION='" + medication + "' EXTRA_MEDICATION_FREQUENCIES='" + frequencies + "'");

			var screen = host.Execute("screen");
			Assert.Contains("txtName  TextView  \"Ibuprofen 200 mg tablet\"", screen);
			Assert.Contains("btnAddMedication  Button  \"Add Medication\" (disabled)", screen);
			// Choosing position 2 of the frequency list is what gives frequency Id 3, as the last
			// assertion checks.
			screen = Run("item txtFrequency 2|type txtDosage 200 mg");
			// The newline right after the text means no "(disabled)" suffix follows.
			Assert.Contains("btnAddMedication  Button  \"Add Medication\"\n", screen);

			// The button is disabled while the dosage is empty; the validation behind it still refuses.
			screen = host.Execute("type txtDosage  ");
			Assert.Contains("(disabled)", screen);
			// Clicks the disabled button in code on the platform thread, so the validation itself
			// gets exercised.
			Platform.Run(() => Platform.Top.FindViewById<Button>(Resource.Id.btnAddMedication).PerformClick());
			screen = host.Execute("screen");
			Assert.Contains("txtDosageErrorMessage  TextView  \"Please enter a dosage.\"", screen);

			// Kept before the final click, because once the activity finishes, Platform.Top no
			// longer returns it.
			Activity details = Platform.Top;
			screen = Run("type txtDosage 200 mg|click btnAddMedication");
			Assert.Contains("result of MedicationDetailsActivity: Ok", screen);
			Assert.Equal(Result.Ok, details.ResultCode);
			var returned = JsonConvert.DeserializeObject<Medication>(details.ResultData.GetStringExtra(ApplicationSession.EXTRA_SELECTED_MEDICATION));
			Assert.Equal("200 mg", returned.Dosage);
			// 3 is the Id of the "As needed" frequency passed in.
			Assert.Equal(3, returned.MedicationFrequencyDirectionsId);
			Assert.True(returned.IsCurrent);
		}
	}
}
