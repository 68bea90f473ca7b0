/*
 * Writes byte arrays to files in the app's personal folder: CreateFileByName resolves a bare name
 * through GetFilePath, then CreateFile writes the data and the full path is returned.
 */
using System;
using System.IO;

namespace Mobile.DAL.Android.Cloned
{
	public class FileStorage
	{
        public FileStorage()
		{
        }

		public string CreateFileByName(string fileName, byte[] data)
		{
			string path = GetFilePath (fileName);

			CreateFile(path, data);

			return path;
		}
        
		public void CreateFile(string filePath, byte[] data)
        {
            // FileMode.Create truncates an existing file, so earlier contents never survive a
            // rewrite.
            using (var fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
			{
                fileStream.Write(data, 0, data.Length);
			}
        }

		public string GetFilePath(string fileName)
		{
			// Path to the app's personal directory
			string path = Environment.GetFolderPath (Environment.SpecialFolder.Personal);

			// Full path to the file
			return Path.Combine(path, fileName);
		}
    }
}
