// Stand-in for the Java classes com.addlive.platform.* of the video SDK (no such SDK runs here): ADL, the platform
// that init starts and release ends, holding the one AddLiveService, and the values init takes and reports.
// What it does goes to the device log (Android.Util.Log).
using System;
using System.IO;
using Android.Runtime;
using Android.Util;

namespace JavaLibs.AddLive
{
	[JavaClass ("com/addlive/platform/ADL")]
	public static class ADL
	{
		internal const string Tag = "AddLive";
		static AddLiveService service;

		// Starts the platform: it needs the app's context and a storage folder it can write to. The listener hears
		// INITIALIZED, or ERROR with the reason.
		public static void init (object listener, PlatformInitOptions options, object context)
		{
			string error = null;
			if (context == null)
				error = "no application context";
			else if (options == null || string.IsNullOrEmpty (options.StorageDir))
				error = "no storage directory";
			else {
				try {
					Directory.CreateDirectory (options.StorageDir);
				} catch (Exception e) {
					error = "storage directory " + options.StorageDir + " is not writable: " + e.Message;
				}
			}
			InitStateChangedEvent evt;
			if (error == null) {
				if (service == null)
					service = new AddLiveService ();
				Log.Info (Tag, "platform initialized, version " + AddLiveService.Version + ", application id " + options.ApplicationId + ", storage " + options.StorageDir);
				evt = new InitStateChangedEvent (InitState.INITIALIZED, 0, null);
			} else {
				Log.Error (Tag, "platform init failed: " + error);
				evt = new InitStateChangedEvent (InitState.ERROR, AddLiveService.ErrInvalidArgument, error);
			}
			JavaPeer.Call (listener, "onInitStateChanged", "(Lcom/addlive/platform/InitStateChangedEvent;)V", evt);
		}

		public static AddLiveService getService ()
		{
			return service;
		}

		public static void release ()
		{
			if (service == null) {
				Log.Info (Tag, "platform release: not initialized");
				return;
			}
			service.Release ();
			service = null;
			Log.Info (Tag, "platform released");
		}
	}

	[JavaClass ("com/addlive/platform/PlatformInitOptions")]
	public sealed class PlatformInitOptions
	{
		internal string StorageDir;
		internal long? ApplicationId;

		public void setStorageDir (string storageDir) { StorageDir = storageDir; }
		public void setApplicationId (long? applicationId) { ApplicationId = applicationId; }
	}

	[JavaClass ("com/addlive/platform/InitState")]
	public enum InitState
	{
		INITIALIZED,
		ERROR,
	}

	[JavaClass ("com/addlive/platform/InitStateChangedEvent")]
	public sealed class InitStateChangedEvent
	{
		readonly InitState state;
		readonly int errCode;
		readonly string errMessage;

		public InitStateChangedEvent (InitState state, int errCode, string errMessage)
		{
			this.state = state;
			this.errCode = errCode;
			this.errMessage = errMessage;
		}

		public InitState getState () { return state; }
		public int getErrCode () { return errCode; }
		public string getErrMessage () { return errMessage; }
	}
}
