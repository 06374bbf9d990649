/*
 * Checks File's static read and write behaviour: each test writes to a fresh temporary path, calls
 * Read, then inspects the shared last-content and completeness state that Read leaves behind.
 */
using System.IO;
using Xunit;
using File = FileUtils.File;

namespace FileUtils.Tests
{
	/// <summary>
	/// Tests of File's jobs; File's state is static, so they stay in one class and run in turn.
	/// </summary>
	public class FileTests
	{
		
		[Fact]
		public void WriteReplacesContent()
		{
			string filename = Path.GetTempFileName();
			File.Write(filename, "first text");
			File.Write(filename, "second");
			File.Read(filename);
			Assert.True(File.IsReadComplete());
			Assert.Equal("second", File.GetLastFileContent());
		}
		
		[Fact]
		public void ReadOfMissingFileIsEmptyAndComplete()
		{
			string filename = Path.GetTempFileName();
			File.Write(filename, "text");
			File.Read(filename);
			// Reading a missing path right after a good read shows that the earlier content is
			// replaced by empty, not kept.
			File.Read(filename + ".missing");
			Assert.True(File.IsReadComplete());
			Assert.Equal(string.Empty, File.GetLastFileContent());
		}
		
		[Fact]
		public void ReadOtherFailureThrowsAndIsNotComplete()
		{
			string filename = Path.GetTempFileName();
			File.Write(filename, "previous");
			File.Read(filename);
			// The parent directory is missing, so this is not the missing-file case: the exception
			// escapes and the previous content survives.
			Assert.Throws<DirectoryNotFoundException>(() => File.Read(Path.Combine(filename + ".dir", "file.txt")));
			Assert.False(File.IsReadComplete());
			Assert.Equal("previous", File.GetLastFileContent());
		}
		
		[Fact]
		public void CreateFileHoldsContent()
		{
			string filename = Path.GetTempFileName() + ".new";
			new File().CreateFile(filename, "content");
			File.Read(filename);
			Assert.Equal("content", File.GetLastFileContent());
		}
	
	}
	
}
