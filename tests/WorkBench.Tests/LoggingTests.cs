/*
 * Checks that Logging.LogToFile writes to the file set by SetupLogFile only while loggingEnabled
 * is true, and that the bytes it appends contain neither the message text nor line breaks.
 */
using System.IO;
using System.Text;
using Define;
using Xunit;

namespace WorkBench.Tests
{
	public class LoggingTests
	{
		[Fact]
		public void LogToFile_AppendsOnlyWhenEnabled_AndNotAsPlainText()
		{
			string path = Path.Combine(Path.GetTempPath(), "wbtest_" + Path.GetRandomFileName() + ".dlog");
			Logging.SetupLogFile(path);
			try
			{
				Logging.loggingEnabled = false;
				Logging.LogToFile("Connect failed on port 502");
				Assert.False(File.Exists(path));

				Logging.loggingEnabled = true;
				Logging.LogToFile("Connect failed on port 502");
				long first = new FileInfo(path).Length;
				Logging.LogToFile("Second entry");
				byte[] content = File.ReadAllBytes(path);

				// Each entry grows the file, and the first entry alone is already longer than its
				// message.
				Assert.True(content.Length > first && first > "Connect failed on port 502".Length);
				string raw = Encoding.ASCII.GetString(content);
				Assert.DoesNotContain("Connect failed", raw);
				Assert.DoesNotContain("Second entry", raw);
				Assert.DoesNotContain("\r\n", raw);

				Logging.loggingEnabled = false;
				Logging.LogToFile("Third entry");
				Assert.Equal(content.Length, new FileInfo(path).Length);
			}
			finally
			{
				// Logging state is static, so the flag and the file name are restored for later
				// tests.
				Logging.loggingEnabled = false;
				Logging.SetupLogFile("wb.dlog");
				File.Delete(path);
			}
		}
	}
}
