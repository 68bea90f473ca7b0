// Managed results of the video SDK calls, as the video core (009) builds them; no Java class backs them.
namespace AddLive {

	// An error a call reports through Responder.errHandler (or one of the video core's own codes).
	public class ALError {

		public ALError (int errCode, string errMessage)
		{
			ErrCode = errCode;
			ErrMessage = errMessage;
		}

		public int ErrCode { get; private set; }
		public string ErrMessage { get; private set; }

		public override string ToString ()
		{
			return "error " + ErrCode + ": " + ErrMessage;
		}
	}

	// The outcome of platform init.
	public class ALInitResult {

		public ALInitResult (bool initialized, bool cameraFunctional, bool micFunctional)
		{
			MicFunctional = micFunctional;
		}

		public bool MicFunctional { get; private set; }
	}
}
