// Stand-in for Xamarin.Media (the Xamarin.Mobile component's photo picker), which no package registry serves.
// Its intents go to the device's gallery and camera; on this host the console answers them (`pick <file>`):
// the gallery hands back the chosen file, the camera stores it where the picker asked.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Content;
using Android.Content.PM;
using Android.Provider;

namespace Xamarin.Media
{
	public class StoreCameraMediaOptions
	{
		public string Directory { get; set; }
		public string Name { get; set; }
	}

	public sealed class MediaFile
	{
		public MediaFile(string path) { Path = path; }

		public string Path { get; private set; }
	}

	public class MediaPicker
	{
		readonly Context context;

		public MediaPicker(Context context) { this.context = context; }

		public bool IsCameraAvailable { get { return context.PackageManager.HasSystemFeature(PackageManager.FeatureCamera); } }

		/// <summary>An intent that lets the user choose a photo from the gallery.</summary>
		public Intent GetPickPhotoUI()
		{
			return new Intent(Intent.ActionPick).SetType("image/*");
		}

		/// <summary>An intent that lets the user take a photo, stored under Pictures/[Directory/]Name.</summary>
		public Intent GetTakePhotoUI(StoreCameraMediaOptions options)
		{
			var name = options.Name ?? "IMG_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
			var path = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Pictures", options.Directory ?? "", name);
			return new Intent(MediaStore.ActionImageCapture).PutExtra(MediaStore.ExtraOutput, "file://" + path);
		}
	}

	public static class MediaFileExtensions
	{
		/// <summary>The photo that the gallery or camera handed back in its result.</summary>
		public static Task<MediaFile> GetMediaFileExtraAsync(this Intent self, Context context)
		{
			if (self == null || self.Data == null)
				throw new ArgumentException("The intent carries no media file", "self");
			return Task.FromResult(new MediaFile(self.Data.Path));
		}
	}
}
