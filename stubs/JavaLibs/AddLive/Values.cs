// Stand-in for the value classes and enums of com.addlive.service and com.addlive.service.listener of the video
// SDK: what the app passes in (connection descriptor, credentials, media type, audio output) and what the service
// passes back (devices, connection, quality, events). Members carry the Java names the bindings call.
using System;
using System.Security.Cryptography;
using System.Text;
using Android.Runtime;

namespace JavaLibs.AddLive
{
	[JavaClass ("com/addlive/service/Device")]
	public sealed class Device
	{
		readonly string id, label;

		public Device (string id, string label)
		{
			this.id = id;
			this.label = label;
		}

		public string getId () { return id; }
		public string getLabel () { return label; }
	}

	// A Java enum whose constants carry their string value.
	[JavaClass ("com/addlive/service/MediaType")]
	public sealed class MediaType
	{
		public static readonly MediaType AUDIO = new MediaType ("AUDIO", "audio");
		public static readonly MediaType VIDEO = new MediaType ("VIDEO", "video");

		readonly string constant, value;

		MediaType (string constant, string value)
		{
			this.constant = constant;
			this.value = value;
		}

		public string getStrValue () { return value; }
		public override string ToString () { return constant; }
	}

	[JavaClass ("com/addlive/service/AudioOutputDevice")]
	public enum AudioOutputDevice
	{
		EAR_PIECE,
		LOUD_SPEAKER,
	}

	[JavaClass ("com/addlive/service/ConnectionQuality")]
	public enum ConnectionQuality
	{
		GOOD,
		AVERAGE,
		POOR,
	}

	[JavaClass ("com/addlive/service/VideoStreamDescriptor")]
	public sealed class VideoStreamDescriptor
	{
		int maxWidth = 640, maxHeight = 480;

		public int getMaxWidth () { return maxWidth; }
		public void setMaxWidth (int value) { maxWidth = value; }
		public int getMaxHeight () { return maxHeight; }
		public void setMaxHeight (int value) { maxHeight = value; }
	}

	[JavaClass ("com/addlive/service/AuthDetails")]
	public sealed class AuthDetails
	{
		long? userId, expires;
		string salt, signature;

		public long? getUserId () { return userId; }
		public void setUserId (long? value) { userId = value; }
		public long? getExpires () { return expires; }
		public void setExpires (long? value) { expires = value; }
		public string getSalt () { return salt; }
		public void setSalt (string value) { salt = value; }
		public string getSignature () { return signature; }
		public void setSignature (string value) { signature = value; }

		// The signature of these details for a scope: SHA-256, in upper-case hex, of application id, scope id, user
		// id, salt, expiry and application key.
		public void calculateSignature (long? applicationId, string applicationKey, string scopeId)
		{
			string data = "" + applicationId + scopeId + userId + salt + expires + applicationKey;
			using (var sha = SHA256.Create ())
				signature = BitConverter.ToString (sha.ComputeHash (Encoding.UTF8.GetBytes (data))).Replace ("-", "");
		}
	}

	[JavaClass ("com/addlive/service/ConnectionDescriptor")]
	public sealed class ConnectionDescriptor
	{
		readonly VideoStreamDescriptor videoStream = new VideoStreamDescriptor ();
		AuthDetails authDetails = new AuthDetails ();
		string scopeId;
		internal bool AutopublishAudio, AutopublishVideo;

		public string getScopeId () { return scopeId; }
		public void setScopeId (string value) { scopeId = value; }
		public void setAutopublishAudio (bool value) { AutopublishAudio = value; }
		public void setAutopublishVideo (bool value) { AutopublishVideo = value; }
		public VideoStreamDescriptor getVideoStream () { return videoStream; }
		public AuthDetails getAuthDetails () { return authDetails; }
		public void setAuthDetails (AuthDetails value) { authDetails = value; }
	}

	// The connection to one scope, as the connect result.
	[JavaClass ("com/addlive/service/MediaConnection")]
	public sealed class MediaConnection
	{
		readonly string scopeId;

		public MediaConnection (string scopeId) { this.scopeId = scopeId; }

		public override string ToString () { return "MediaConnection{scopeId=" + scopeId + "}"; }
	}

	[JavaClass ("com/addlive/service/listener/UserStateChangedEvent")]
	public sealed class UserStateChangedEvent
	{
		readonly long userId;
		readonly string scopeId, videoSinkId;
		readonly bool connected, audioPublished, videoPublished;
		readonly MediaType mediaType;

		public UserStateChangedEvent (long userId, string scopeId, bool connected, bool audioPublished, bool videoPublished, string videoSinkId, MediaType mediaType)
		{
			this.userId = userId;
			this.scopeId = scopeId;
			this.connected = connected;
			this.audioPublished = audioPublished;
			this.videoPublished = videoPublished;
			this.videoSinkId = videoSinkId;
			this.mediaType = mediaType;
		}

		public long getUserId () { return userId; }
		public string getScopeId () { return scopeId; }
		public bool isConnected () { return connected; }
		public bool isAudioPublished () { return audioPublished; }
		public bool isVideoPublished () { return videoPublished; }
		public string getVideoSinkId () { return videoSinkId; }
		public MediaType getMediaType () { return mediaType; }

		public override string ToString ()
		{
			return "UserStateChangedEvent{userId=" + userId + ", scopeId=" + scopeId + ", connected=" + connected + ", audioPublished=" + audioPublished
				+ ", videoPublished=" + videoPublished + ", videoSinkId=" + videoSinkId + (mediaType == null ? "" : ", mediaType=" + mediaType) + "}";
		}
	}

	[JavaClass ("com/addlive/service/listener/VideoFrameSizeChangedEvent")]
	public sealed class VideoFrameSizeChangedEvent
	{
		readonly string sinkId;
		readonly int width, height;

		public VideoFrameSizeChangedEvent (string sinkId, int width, int height)
		{
			this.sinkId = sinkId;
			this.width = width;
			this.height = height;
		}

		public string getSinkId () { return sinkId; }
		public int getWidth () { return width; }
		public int getHeight () { return height; }
	}
}
