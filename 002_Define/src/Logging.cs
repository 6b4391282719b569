using System;
using System.IO;  
using System.Text;
using System.Security.Cryptography;


namespace Define
{
	/// <summary>
	/// A logging Class that logs messages to a file
	/// Just call LogToFile -> You must also make sure that you call SetupLogFile with you log file e.g
	/// SetupLogFile("mylogfile.txt"); at the start of your application as at the moment it has a dummy log file which you will wish to overwrite.
	/// Each line is timestamped to the millisecond
	/// </summary>
	public static class Logging
	{
		private static bool encodeLogging = true;

		/// <summary>
		/// Logging is off until this is set to true.
		/// </summary>
		private static bool _loggingEnabled = false;
		
		public static bool loggingEnabled
		{
			get { return _loggingEnabled;}
			set { _loggingEnabled = value;}
		}
		
		
		
		private static string logFile = "wb.dlog";
		
		/// <summary>
		/// Set the logfile to log to.
		/// If you don't call this the default logfile is "wb.dlog"
		/// </summary>
		/// <param name="logFile">
		/// The log file to log to.. You can also include the path in this
		/// e.g Logging.SetupLogFile("c:\\programcompany.txt");
		/// </param>
		public static void SetupLogFile(string logFile)
		{
			Logging.logFile = logFile;
		}
		
		/// <summary>
		/// Log a message to the log file you've setup
		/// Done this way to improve efficiency - Its not amazingly efficient for multiple logging 
		/// but its not supposed to be a replacement for logging frameworks.
		/// </summary>
		/// <param name="logMessage">
		/// A log message in string form
		/// </param>
		
		public static void LogToFile(string logMessage)
		{
			if (!loggingEnabled)
			{
				return;
			}
			
			// Append creates the file if it is missing. The file is reopened on every call.
			using (FileStream fs = new FileStream(logFile,FileMode.Append))
			{
				DateTime now = DateTime.Now;
				// The hour is not zero-padded, e.g. 9:05:03.007. The "/" follows the current
				// culture's date separator.
				logMessage = now.ToString("dd/MM/yyyy") + " " + now.Hour.ToString("0") + ":" + now.Minute.ToString("00") + ":" + now.Second.ToString("00") + "."
				+ now.Millisecond.ToString("000") + " --> " + logMessage + "\r\n";
				// ASCII turns any non-ASCII character into "?", so every byte is at most 127 and
				// the increment never wraps.
				byte[] messageByte = Encoding.ASCII.GetBytes(logMessage);  
				if (encodeLogging)
				{
					for (long i = 0; i < messageByte.Length;i++)
					{
						// Shifts every byte up by one, so "A" (0x41) is stored as "B" (0x42) and
						// "\r\n" becomes 0x0E 0x0B, leaving no visible line breaks in the file.
						// Readers must subtract one from each byte to get the text back.
						messageByte[i]++;
						//ok its simple but it just stops the strings being logged as plain text
					}
				}
				fs.Write(messageByte, 0, messageByte.Length);
				fs.Flush();
				fs.Close();
			}
			
		
		}
		
		/// <summary>
		/// Returns an exceptions details as a string
		/// </summary>
		public static string GetExceptionAsLogString(System.Exception ex)
		{
			// Only the type name and message are kept, with no stack trace or inner exception.
			return ex.GetType().ToString() + " \"" + ex.Message + "\"";
		}
	}
    
}
