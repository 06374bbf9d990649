using System.IO;

namespace FileUtils
{
	/// <summary>
	/// This class manipulates files.
	/// </summary>
	public class File
	{
		
		private static string lastFileContent = string.Empty;
		private static bool ReadComplete;
		public static bool deleted;
		
		/// <summary>
		/// This method writes on a file.
		/// </summary>
		/// <param name='filename'>
		/// Filename.
		/// </param>
		/// <param name='data'>
		/// Data.
		/// </param>
		public static void Write(string filename, string data)
		{
			// false means overwrite: any existing content is replaced, and a missing file is
			// created.
			using StreamWriter sw = new StreamWriter(filename, false);
			sw.Write(data);
			sw.Close();
		}
		
		/// <summary>
		/// This method returns the last read file content.
		/// </summary>
		/// <returns>
		/// The Last read file content.
		/// </returns>
		public static string GetLastFileContent()
		{
			return lastFileContent;
		}
		
		/// <summary>
		/// This method reads a file.
		/// </summary>
		/// <param name='filename'>
		/// File name.
		/// </param>
		public static void Read(string filename)
		{
			
			// Only a missing file is caught; any other exception leaves ReadComplete false and
			// lastFileContent holding the previous file's text.
			try {
				// Cleared first so IsReadComplete reports false while a read is under way or after
				// it fails.
				ReadComplete = false;
				using StreamReader sr = new StreamReader(filename);
				lastFileContent = sr.ReadToEnd();
				
				sr.Close();
				
				
				ReadComplete = true;
			} catch (FileNotFoundException) {
				// A missing file is treated as empty and still counts as a finished read.
				lastFileContent = string.Empty;
				ReadComplete = true;
			}
			
		}
		
		/// <summary>
		/// Determines whether this read operation is complete.
		/// </summary>
		/// <returns>
		/// true if this instance is read complete; otherwise, false.
		/// </returns>
		public static bool IsReadComplete()
		{
			return ReadComplete;
		}
		
		public void CreateFile(string filename, string fileContent)
		{
			Write(filename, fileContent);
		}
	
	}
	
}
