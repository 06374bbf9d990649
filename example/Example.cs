#:project ../src/FileUtils.csproj
// Writes the text given as the second argument into the file named by the first, reads it back
// and prints it, and whether the read is complete.
using File = FileUtils.File;

File.Write(args[0], args[1]);
File.Read(args[0]);
System.Console.WriteLine(File.GetLastFileContent());
System.Console.WriteLine(File.IsReadComplete());
